using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Services;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WebView
{
    /// <summary>
    /// A screen of the web client shown in a tab: the menu's path under the web address of the
    /// login profile (fms.json). The address it opens stands above the page (Mono's browser control
    /// renders no page, so there the address is what the tab shows).
    /// </summary>
    public class WebEmbeddedView : XtraUserControl, ITransientDependency
    {
        private readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill };
        private readonly LabelControl addressLabel = new LabelControl { Name = "addressLabel", Dock = DockStyle.Top };

        public WebEmbeddedView()
        {
            Controls.Add(webBrowser);
            Controls.Add(addressLabel);
        }

        public void Init(string path)
        {
            var webUrl = new ClientConfiguration().LoadConfiguration().WebUrl;
            var address = new Uri(new Uri(webUrl), path);
            addressLabel.Text = address.ToString();
            webBrowser.Navigate(address);
        }
    }
}
