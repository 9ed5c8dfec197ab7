/*
 * Registers a Windows Live Writer content source with a keyword-linking dialog and an options
 * dialog. The options that the host passes to Initialize are kept for both dialogs. CreateContent
 * replaces the post content only when the linking dialog ends with OK.
 */
using WindowsLive.Writer.Api;

namespace WLW_Wikipedia_plugin
{
    [InsertableContentSource("Wikipedia")]
    [WriterPlugin("777EC618-8FBE-49a5-A908-2449AF2EC721",
    "Wikipedia",
    ImagePath = "Wikipedia20x18.png",
    PublisherUrl = "http://www.plugins.example/",
    Description = "WLW plugin for checking and inserting wikipedia links.",
    HasEditableOptions = true)]
    public class Plugin : ContentSource
    {
        /// <summary>
        /// Null until Initialize runs; F_Main reads the language index from it and F_Options
        /// receives it.
        /// </summary>
        private IProperties properties;

        public override System.Windows.Forms.DialogResult CreateContent
            (System.Windows.Forms.IWin32Window dialogOwner, ref string newContent)
        {
            if (PluginHttpRequest.InternetConnectionAvailable)
            {
                // The using block disposes the form after its modal run, even when returning from
                // inside it.
                using (F_Main form = new F_Main(ref newContent, ref  properties))
                {
                    System.Windows.Forms.DialogResult result = form.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // Cancel or close leaves newContent as the host passed it.
                        newContent = form.content;
                    }
                    return result;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Internet connection not available!", "Error!");
                // Without a connection the content is unchanged, yet OK is still returned.
                return System.Windows.Forms.DialogResult.OK;
            }

        }

        public override void Initialize(IProperties pluginOptions)
        {
            base.Initialize(pluginOptions);
            properties = pluginOptions;
        }

        public override void EditOptions(System.Windows.Forms.IWin32Window dialogOwner)
        {
            using (F_Options options = new F_Options(ref properties))
            {
                // The dialog result is not checked here.
                options.ShowDialog();
            }
        }
    }
}
