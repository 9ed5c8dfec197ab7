/*
 * Lets the user link keywords in a post to Wikipedia articles in the configured language. The
 * constructor shows the post in the browser preview. Get WikiLinks splits the comma-separated
 * keywords and fetches matching titles through GetWikiWords and GetMessage, then adds one
 * UC_KeyWords row per keyword. ReplaceText rebuilds the preview from the unchanged content,
 * wrapping each keyword in a link to its row's selected title, and runs again after each selection
 * change.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace WLW_Wikipedia_plugin
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// The post's HTML as passed in; ReplaceText always starts from it, and OK overwrites it
        /// with the preview for the caller.
        /// </summary>
        public string content;
        /// <summary>
        /// Keywords from the last Get WikiLinks; entry i pairs with panel row i in ReplaceText.
        /// </summary>
        private string[] _splited;
        private string _link;
        private int _Index;


        public F_Main(ref string newContent, ref IProperties properties)
        {
            InitializeComponent();
            content = newContent;
            _Index = properties.GetInt("Index", 0);
            _link = "http://" + F_Options._LangCodes[_Index] + ".wikipedia.org/wiki/";
            webBrowser1.DocumentText = newContent;
            this.Text = "Default language: " + F_Options._Languages[_Index];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            content = webBrowser1.DocumentText;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (content != "")
            {
                flowLayoutPanel1.Controls.Clear();
                // Entries are not trimmed, so a space after a comma stays part of the keyword that
                // is matched and linked.
                _splited = textBox1.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in _splited)
                {
                    UC_KeyWords uc = new UC_KeyWords(_link);
                    uc._lbl.Text = item;
                    string[] links = GetWikiWords(item);
                    // Index 0 is the search term itself, so only titles are offered; GetWikiWords
                    // always returns at least one title slot, so index 0 below exists.
                    for (int i = 1; i < links.Length; i++)
                    {
                        uc._comBox.Items.Add(links[i].Trim());
                    }
                    uc._comBox.SelectedIndex = 0;
                    uc._lnkLbl.Tag = _link + uc._comBox.Items[uc._comBox.SelectedIndex].ToString().Trim();
                    // Added after the row's own handler, which updates the Tag first, so
                    // ReplaceText sees the new link; adding it after SelectedIndex is set keeps
                    // ReplaceText from running once per row.
                    uc._comBox.SelectedIndexChanged += (s, ev) => ReplaceText();
                    flowLayoutPanel1.Controls.Add(uc);
                }
                ReplaceText();

            }
            else
            {
                MessageBox.Show("No content!");
            }
        }

        private void ReplaceText()
        {
            if (flowLayoutPanel1.Controls.Count == 0)
            {
                MessageBox.Show("No selected Links!");
            }
            else
            {
                string result = content;
                // Keywords are matched case-sensitively, and each pass sees the anchors made for
                // earlier keywords.
                for (int i = 0; i < _splited.Length; i++)
                {
                    // The replace below uses a MatchEvaluator, so a $ in the URL or keyword is
                    // inserted literally instead of read as a substitution.
                    string link = "<a href=\"" +
                         ((UC_KeyWords)flowLayoutPanel1.Controls[i])._lnkLbl.Tag.ToString() +
                         "\"target=\"_blank\">" + _splited[i] + "</a>";

                    // not within a tag or a link's text, such as those of the links made for earlier keywords
                    result = Regex.Replace(result, Regex.Escape(_splited[i]) + "(?![^<]*(>|</a>))", m => link);
                }
                // Only the preview changes; content keeps the original HTML until OK.
                webBrowser1.DocumentText = result;
            }

        }

        public string[] GetWikiWords(string KeyWord)
        {

            // EscapeDataString keeps spaces and non-ASCII keywords valid in the query, e.g. New
            // York becomes New%20York.
            string url = "http://" + F_Options._LangCodes[_Index] +
                ".wikipedia.org/w/api.php?action=opensearch&search=" + Uri.EscapeDataString(KeyWord);
            string xresult = GetMessage(url);
            // [search, [titles], [descriptions], [urls]]: the search, then its titles; a search without one keeps an empty title
            object[] parts = new JavaScriptSerializer().Deserialize<object[]>(xresult);


            // E.g. titles A and B give [term, A, B], and no titles give [term, ""].
            return new[] { (string)parts[0] }.Concat(((IEnumerable)parts[1]).Cast<string>().DefaultIfEmpty("")).ToArray();
        }

        public string GetMessage(string Link)
        {

            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Link);
            httpWebRequest.Method = "GET";
            httpWebRequest.ContentLength = 0;
            httpWebRequest.ContentType = "text/xml";

            // Returns the body on status 200 and the status name otherwise.
            HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse();

            string strResponseValue = "";

            // Get the response stream  
            if (response.StatusCode != HttpStatusCode.OK)
            {
                strResponseValue = response.StatusCode.ToString();
            }
            else
            {
                Stream responseStream = response.GetResponseStream();
                StreamReader readStream = new StreamReader(responseStream);
                strResponseValue = readStream.ReadToEnd();
                readStream.Close();
                responseStream.Close();
            }
            response.Close();
            return strResponseValue;
        }
    }
}
