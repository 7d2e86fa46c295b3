using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.WebView
{
    /// <summary>
    /// A dialog of the web client that shows the data the caller loads into it: the JSON is
    /// shown indented in an embedded browser page.
    /// </summary>
    public class WebJsonDialog : XtraForm
    {
        protected readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill };

        public WebJsonDialog()
        {
            Width = 1000;
            Height = 700;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(webBrowser);
        }

        /// <summary>The text last shown (the JSON indented, or as given when it is not JSON).</summary>
        public string Content { get; private set; }

        protected void ShowJson(string title, string json)
        {
            string text = json ?? string.Empty;
            try
            {
                text = JToken.Parse(text).ToString(Formatting.Indented);
            }
            catch (JsonReaderException)
            {
            }
            Content = text;
            webBrowser.DocumentText = "<html><head><meta charset=\"utf-8\"></head><body><h3>" + WebUtility.HtmlEncode(title ?? string.Empty)
                + "</h3><pre>" + WebUtility.HtmlEncode(text) + "</pre></body></html>";
        }
    }
}
