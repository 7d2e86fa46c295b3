using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Services;
using Fentavan.IShare.Client.Core.Caches;
using System;
using System.Windows.Forms;
using Volo.Abp.MultiTenancy;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls
{
    /// <summary>
    /// The IX check settings of the web client, in an embedded browser: the page under the web
    /// address of the login profile (fms.json), for the current tenant.
    /// </summary>
    public class IxCheckSetWebView : XtraUserControl
    {
        public const string PagePath = "AuditOrder/IXChecks";
        private readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill };

        public IxCheckSetWebView()
        {
            Controls.Add(webBrowser);
        }

        public Uri PageUri { get; private set; }

        public void Bind(ICurrentTenant currentTenant, ILocalizationConfiguration L, ICacheManager cache)
        {
            var webUrl = new ClientConfiguration().LoadConfiguration().WebUrl;
            if (string.IsNullOrEmpty(webUrl))
            {
                return;
            }
            var builder = new UriBuilder(new Uri(new Uri(webUrl), PagePath));
            if (currentTenant.Id.HasValue)
            {
                builder.Query = "__tenant=" + currentTenant.Id.Value;
            }
            PageUri = builder.Uri;
            webBrowser.Navigate(PageUri);
        }
    }
}
