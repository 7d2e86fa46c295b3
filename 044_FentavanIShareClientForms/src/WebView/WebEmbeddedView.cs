using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Services;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WebView
{
    /// <summary>
    /// A screen of the web client shown in a tab: the menu's path under the web address of the
    /// login profile (fms.json).
    /// </summary>
    public class WebEmbeddedView : XtraUserControl, ITransientDependency
    {
        private readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill };

        public WebEmbeddedView()
        {
            Controls.Add(webBrowser);
        }

        public void Init(string path)
        {
            var webUrl = new ClientConfiguration().LoadConfiguration().WebUrl;
            webBrowser.Navigate(new Uri(new Uri(webUrl), path));
        }
    }
}
