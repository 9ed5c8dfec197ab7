using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SkypeMoodText;
using Xunit;

namespace WriterPlugins.Tests
{
    public class SkypeMoodTextTests
    {
        public SkypeMoodTextTests()
        {
            string profile = Path.GetTempFileName();
            File.WriteAllLines(profile, new[] { "CURRENTUSERHANDLE tester.one", "PROFILE RICH_MOOD_TEXT Out on a walk" });
            Environment.SetEnvironmentVariable("SKYPE_PROFILE", profile);
        }

        [Fact]
        public void InsertsChosenButtonAndMoodText()
        {
            string content = "";
            DialogResult result = new SkypeMoodTextPlugin().Insert(ref content, form =>
            {
                form.Find<RadioButton>("radioButton2").Checked = true;
                form.Find<Button>("MbtnYes").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // The handle appears in both the call link and the status image, and radioButton2
            // gives the 150 by 60 balloon image; the mood paragraph follows the button markup
            // directly.
            Assert.Equal("<!-- Skype 'My status' button http://www.skype.com/go/skypebuttons -->" +
                "<script type=\"text/javascript\" src=\"http://download.skype.com/share/skypebuttons/js/skypeCheck.js\"></script>" +
                "<a href=\"skype:tester.one?call\"><img src=\"http://mystatus.skype.com/balloon/tester.one\" " +
                "style=\"border: none;\" width=\"150\" height=\"60\" alt=\"My status\" /></a>" +
                "<p><strong>Skype Mood Text: Out on a walk</strong>", content);
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void InsertsOnlyWhatIsTicked(bool button, bool mood)
        {
            string content = "";
            new SkypeMoodTextPlugin().Insert(ref content, form =>
            {
                form.Find<RadioButton>("radioButton5").Checked = true;
                form.Find<CheckBox>("btCBinsertButton").Checked = button;
                form.Find<CheckBox>("btCBInsertMood").Checked = mood;
                form.Find<Button>("MbtnYes").PerformClick();
            });

            Assert.Equal(button, content.Contains("<a href=\"skype:tester.one?call\"><img src=\"http://mystatus.skype.com/smallicon/tester.one\""));
            Assert.Equal(mood, content.Contains("<p><strong>Skype Mood Text: Out on a walk</strong>"));
        }

        [Theory]
        [InlineData("MbtnNo")]
        [InlineData("MClose")]
        public void CancelInsertsNothing(string cancel)
        {
            string content = "<p>selected</p>";
            // Both the No button and the close button must give Cancel. Insert copies back
            // whatever the plug-in left, so an unchanged selection shows the plug-in did not touch
            // the content.
            DialogResult result = new SkypeMoodTextPlugin().Insert(ref content, form => form.Find<Button>(cancel).PerformClick());

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("<p>selected</p>", content);
        }

        [Fact]
        public void TitleNamesTheUserAndTheDialogIsDraggedByIt()
        {
            string content = "";
            string title = null;
            Point held = Point.Empty, released = Point.Empty;
            int aboutWidth = 0;
            new SkypeMoodTextPlugin().Insert(ref content, form =>
            {
                title = form.Find<Label>("MlblTitle").Text;
                PictureBox titleBar = form.Find<PictureBox>("pictureBox10");
                aboutWidth = form.Find<Button>("MbtnAbout").Width;
                // A press at (10,5) inside the title bar, then a move with the left button held,
                // must bring the form to the cursor. The location is read before the button is
                // released.
                Mouse(titleBar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                Mouse(titleBar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 5, 0));
                held = form.Location;
                Mouse(titleBar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                // After release, a move with no button held must leave a location set by hand
                // where it is.
                form.Location = new Point(1, 1);
                Mouse(titleBar, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 5, 0));
                released = form.Location;
                form.Find<Button>("MbtnNo").PerformClick();
            });

            Assert.Equal("Tester.one's Button & Mood Plugin", title);
            // The expected location is the cursor less the press point and the MbtnAbout width:
            // with the cursor at (500,300) and a 75-pixel button, this gives (415,295). The cursor
            // is read again here, after the dialog has closed, so it must not move in the
            // meantime.
            Assert.Equal(new Point(Control.MousePosition.X - 10 - aboutWidth, Control.MousePosition.Y - 5), held);
            Assert.Equal(new Point(1, 1), released);
        }

        /// <summary>
        /// Calls the control's protected OnMouse handler by reflection, which raises its mouse
        /// event without a real mouse.
        /// </summary>
        private static void Mouse(Control control, string method, MouseEventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
