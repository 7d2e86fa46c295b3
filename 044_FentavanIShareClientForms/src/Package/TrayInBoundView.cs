/*
 * A tray-inbound screen where the trimmed tray code typed into the text box drives both the query
 * and the inbound action. An empty code shows a message and stops either one. A query, from the
 * button or the Enter key, asks the server for that tray's packages, maps them to view models for
 * the grid and localizes each column caption from its field name. The inbound button asks the
 * server to put the tray in, then runs the same query so the grid shows the tray as it stands
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.PackageInOutBounds;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package
{
    /// <summary>
    /// The tray inbound (Package.TrayInBound): a scanned tray code lists the packages on the tray; TrayInBound puts the
    /// tray into storage.
    /// </summary>
    public partial class TrayInBoundView : XtraUserControl, ITransientDependency
    {
        private readonly IPackageInOutBoundsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;

        public TrayInBoundView(IPackageInOutBoundsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
        }

        private void TrayInBoundView_Load(object sender, EventArgs e)
        {
            btnTrayInBound.InitImageAndLanguage("Package::Menu:TrayInBound", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lblTrayCode.Text = L["Package::TrayCode"];
        }

        /// <summary>The scanned tray code, or null (after saying so) when none is scanned.</summary>
        private string TrayCode()
        {
            // Trimming makes a code of only spaces count as empty: "  " becomes "", so the message
            // is shown and null is returned.
            var trayCode = txtTrayCode.Text.Trim();
            if (trayCode.Length == 0)
            {
                XtraMessageBox.Show(L["Package::TrayCodeNotNull"]);
                return null;
            }
            return trayCode;
        }

        private async Task Reload(string trayCode)
        {
            // Only TrayCode is set on the input, so the list is filtered by that code alone.
            var packages = await _appService.GetPackageInOutBoundListAsync(new GetPackageInOutBoundsInput { TrayCode = trayCode });
            gridControl.DataSource = _objectMapper.Map<List<PackageInOutBoundDto>, List<PackageInOutBoundViewModel>>(packages);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are keyed by field name, so a column for the TrayCode property gets the
                // text of "Package::TrayCode".
                column.Caption = L["Package::" + column.FieldName];
            }
        }

        private void txtTrayCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through the button's click rather than calling Reload directly, so
                // the same empty-code check runs.
                btnQuery.PerformClick();
            }
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // TrayCode() returns null after its message, and null fails the `is string` test, so
            // nothing is queried.
            if (TrayCode() is string trayCode)
            {
                await Reload(trayCode);
            }
        }

        private async void btnTrayInBound_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (TrayCode() is string trayCode)
            {
                // The inbound call is awaited before the reload, so the grid is read only after
                // the server has finished with the tray.
                await _appService.TrayInboundAsync(new GetPackageInOutBoundsInput { TrayCode = trayCode });
                await Reload(trayCode);
            }
        }
    }
}
