using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using WLW_Wikipedia_plugin;
using Writer;
using Xunit;

namespace WriterPlugins.Tests
{
    /// <summary>Starts the Wikipedia stand-in once and points WebRequest's proxy at it.</summary>
    public class WikipediaServer
    {
        public WikipediaServer()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string port = ((IPEndPoint)free.LocalEndpoint).Port.ToString();
            free.Stop();
            new Thread(() => Wikipedia.Program.Main(new[] { port })) { IsBackground = true }.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            // Set here for the WebBrowser preview, as Writer's Main does, because these tests run
            // the plug-in without Writer.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
        }
    }

    public class WikipediaTests : IClassFixture<WikipediaServer>
    {
        private readonly Plugin plugin = new Plugin();

        public WikipediaTests()
        {
            // xUnit creates this class anew for each test, so each test starts with a new plug-in
            // and an empty options file. In that file every option is absent and GetInt returns
            // its default.
            plugin.Initialize(new PluginProperties(Path.GetTempFileName()));
        }

        private static void GetLinks(Form form, string keywords)
        {
            form.Find<TextBox>("textBox1").Text = keywords;
            form.Find<Button>("button2").PerformClick();
        }

        private static string Link(string lang, string title, string text)
        {
            // Matches the plug-in's markup exactly, including the missing space before target. The
            // title goes into the href as given, spaces and all.
            return "<a href=\"http://" + lang + ".wikipedia.org/wiki/" + title + "\"target=\"_blank\">" + text + "</a>";
        }

        [Fact]
        public void LinksEachKeywordToItsFirstCandidate()
        {
            string content = "<p>Paris and Berlin</p>";
            string[][] candidates = null;
            DialogResult result = plugin.Insert(ref content, form =>
            {
                GetLinks(form, "Paris,Berlin");
                candidates = form.Controls.Find("_comBox", true).Cast<ComboBox>().Select(c => c.Items.Cast<string>().ToArray()).ToArray();
                form.Find<Button>("button1").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "Paris", "Paris Commune", "Paris Hilton", "Paris Saint-Germain F.C.", "Paris, Texas" }, candidates[0]);
            Assert.Equal(new[] { "Berlin", "Berlin Wall", "Berliner Philharmoniker" }, candidates[1]);
            Assert.Equal("<p>" + Link("en", "Paris", "Paris") + " and " + Link("en", "Berlin", "Berlin") + "</p>", content);
        }

        [Fact]
        public void ChosenCandidateIsLinked()
        {
            string content = "<p>Paris and Berlin</p>";
            string preview = null;
            plugin.Insert(ref content, form =>
            {
                GetLinks(form, "Paris,Berlin");
                // Choosing the second candidate for Paris changes the href to Paris Commune, while
                // the link text stays the keyword.
                form.Controls.Find("_comBox", true).Cast<ComboBox>().First().SelectedIndex = 1;
                preview = form.Find<WebBrowser>("webBrowser1").DocumentText;
                form.Find<Button>("button1").PerformClick();
            });

            string expected = "<p>" + Link("en", "Paris Commune", "Paris") + " and " + Link("en", "Berlin", "Berlin") + "</p>";
            // The WebBrowser preview must already hold the final HTML before button1 is pressed.
            Assert.Equal(expected, preview);
            Assert.Equal(expected, content);
        }

        [Fact]
        public void KeywordWithinAnEarlierLinkIsLeftAsItIs()
        {
            string content = "<p>The Berlin Wall stood in Berlin</p>";
            plugin.Insert(ref content, form =>
            {
                GetLinks(form, "Berlin Wall,Berlin");
                form.Find<Button>("button1").PerformClick();
            });

            // Berlin Wall is linked first. The later keyword Berlin must then match only its
            // standalone occurrence and leave the text inside the new link alone.
            Assert.Equal("<p>The " + Link("en", "Berlin Wall", "Berlin Wall") + " stood in " + Link("en", "Berlin", "Berlin") + "</p>", content);
        }

        [Fact]
        public void DefaultLanguageIsSearchedAndLinked()
        {
            Dialogs.Run(() =>
            {
                plugin.EditOptions(null);
                return 0;
            }, form =>
            {
                // Picks German by its position in F_Options._Languages and confirms. The second
                // call, on the same plug-in instance, must show that choice in its title and
                // search the de host.
                form.Find<ComboBox>("_comboBox").SelectedIndex = Array.IndexOf(F_Options._Languages, "German");
                form.Find<Button>("button1").PerformClick();
            });

            string content = "<p>Berlin</p>";
            string title = null;
            plugin.Insert(ref content, form =>
            {
                title = form.Text;
                GetLinks(form, "Berlin");
                form.Find<Button>("button1").PerformClick();
            });

            Assert.Equal("Default language: German", title);
            Assert.Equal("<p>" + Link("de", "Berlin", "Berlin") + "</p>", content);
        }

        [Theory]
        [InlineData("", "Paris", "No content!")]
        [InlineData("<p>Paris</p>", "", "No selected Links!")]
        public void SaysWhatIsMissingAndKeepsTheContent(string selected, string keywords, string message)
        {
            string content = selected;
            string said = null;
            // Two steps: the first fills the dialog and presses button1, and the second acts on
            // the message box that press opens. Dialogs picks that box up as the newest visible
            // form not yet seen, and its text is read through Mono's private field.
            plugin.Insert(ref content, form =>
            {
                GetLinks(form, keywords);
                form.Find<Button>("button1").PerformClick();
            }, box =>
            {
                said = box.MessageText();
                box.Close();
            });

            Assert.Equal(message, said);
            // Each case lacks one input, either the selected HTML or the keywords, and the content
            // must come back exactly as it was.
            Assert.Equal(selected, content);
        }
    }
}
