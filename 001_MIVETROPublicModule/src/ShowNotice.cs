/*
 * Shows a web page as plain text in a read-only window, with its address in a label on top. The
 * constructor downloads the page as UTF-8 and runs it through PageText. Any error puts the
 * exception message in the text box instead, so the window always opens.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MIVETRO.PublicModule
{
    /// <summary>Shows the page of a notice or carousel picture from the start page: its address and its text.</summary>
    public class ShowNotice : Form
    {
        public TextBox txtPage = new TextBox();
        public string Url;

        public ShowNotice(string url)
        {
            Url = url;
            Text = "公告";
            ClientSize = new System.Drawing.Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            txtPage.Multiline = true;
            txtPage.ReadOnly = true;
            txtPage.ScrollBars = ScrollBars.Vertical;
            txtPage.Dock = DockStyle.Fill;
            Controls.Add(txtPage);
            Label lbl = new Label { Text = url, Dock = DockStyle.Top, Height = 20 };
            Controls.Add(lbl);
            try
            {
                using (WebClient wc = new WebClient { Encoding = Encoding.UTF8 })
                    txtPage.Text = PageText(wc.DownloadString(url));
            }
            catch (Exception ex)
            {
                txtPage.Text = ex.Message;
            }
        }

        /// <summary>The page's text: markup removed, entities turned into characters, one line per block.</summary>
        public static string PageText(string html)
        {
            // Script and style blocks go first, with their contents. The \1 makes the closing tag
            // match the opening name, and Singleline lets the lazy match span lines.
            string s = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<(br|/p|/div|/h\d|/li|/tr)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            // Entities are decoded only after the tags are stripped, so a decoded &lt; is never
            // taken as a tag.
            s = WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]+>", ""));
            // Runs of two or more line breaks, with the whitespace after each, collapse to one:
            // "a\r\n \r\n\r\nb" gives "a\r\nb".
            return Regex.Replace(s, @"(\r?\n\s*){2,}", "\r\n").Trim();
        }
    }
}
