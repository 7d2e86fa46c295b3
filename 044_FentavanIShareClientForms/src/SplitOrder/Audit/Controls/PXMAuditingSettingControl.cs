/*
 * Shows the PXM audit settings in a read-only grid. Bind requests up to 1000 entries from the PXM
 * settings service and hands the list to the grid as its data source, so a second Bind replaces
 * the rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderAuditPxmSettings;
using System.Linq;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls
{
    /// <summary>
    /// The PXM audit settings stored on the server, listed on Bind.
    /// </summary>
    public class PXMAuditingSettingControl : XtraUserControl
    {
        public readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        public readonly GridView gridView = new GridView();

        public PXMAuditingSettingControl()
        {
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            // With editing turned off, the grid only displays; nothing in this control writes
            // settings back.
            gridView.OptionsBehavior.Editable = false;
            Controls.Add(gridControl);
        }

        public async void Bind(IOrderAuditPxmSettingsAppService orderAuditPxmSettingsAppService, ILocalizationConfiguration L, IApplicationConfigurationProvider applicationConfigurationProvider,
            ILicenseVersionsAppService licenseVersionsAppService, IOrderAuditingSettingsAppService orderAuditingSettingsAppService)
        {
            // MaxResultCount caps the page at 1000, so any entries beyond that are not listed.
            var settings = await orderAuditPxmSettingsAppService.GetListAsync(new GetOrderAuditPxmSettingsInput { MaxResultCount = 1000 });
            gridControl.DataSource = settings.Items.ToList();
        }
    }
}
