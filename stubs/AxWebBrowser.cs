// Stand-in for Internet Explorer's ActiveX web browser control (AxSHDocVw), which does not exist
// here: it shows the text of the page it is sent to, with the markup left out.
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw
{
    /// <summary>
    /// A read-only text box that shows a local HTML file as plain text.
    /// </summary>
    public class AxWebBrowser : TextBox, ISupportInitialize
    {
        public AxWebBrowser()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Vertical;
            WordWrap = true;
        }

        /// <summary>Stored only.</summary>
        public ContainerControl ContainingControl { get; set; }

        /// <summary>Stored only; the ActiveX state has no use here.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows the text of the file named by url; a missing file shows nothing.</summary>
        public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
        {
            if (!File.Exists(url))
            {
                Text = "";
                return;
            }
            string html = Regex.Replace(File.ReadAllText(url), @"<head\b.*?</head>|\s+", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"\s*(</(p|h\d)>|<br\s*/?>)\s*", "\r\n\r\n", RegexOptions.IgnoreCase);
            Text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim();
        }
    }
}
