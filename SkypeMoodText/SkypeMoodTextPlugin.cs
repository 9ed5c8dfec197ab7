/*
 * Gives Writer insertable HTML: CreateContent shows the WinForm dialog and, only when it closes
 * with OK, copies the markup the dialog built into newContent. The dialog result is returned
 * either way.
 */
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace SkypeMoodText
{
    /// <summary>
    /// Writer plugin to insert Skype button and mood text
    /// </summary>
    [WriterPlugin("117CC111-8FBE-49a5-A908-2339AF2EC733", "Skype Mood Text",
        ImagePath = "Images.SkypeIcon.png",
        PublisherUrl = "http://www.writer-plugins.example/",
        Description = "Insert Skype Mood text in your blog posts")]
    [InsertableContentSource("Skype Mood")]
    public class SkypeMoodTextPlugin : ContentSource
    {
        public override DialogResult CreateContent(IWin32Window dialogOwner, ref string newContent)
        {
            using (WinForm dlg = new WinForm())
            {
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                    newContent = dlg.ReturnMe;
                return dr;
            }
        }
    }
}
