/*
 * Collects scan counts for the lines of one inbound order and submits them. Query loads the lines
 * for the typed order number, binds them as a BindingList and moves focus to the scan box. From
 * then on the bound list is the only state, read back through Lines. Each Enter in the scan box
 * finds the first line whose serial number or item code equals the code and adds one to its
 * ScanCnt. Submit sends only lines with a positive count, then queries again so the grid is
 * rebuilt from the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder.ViewModels;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Warehouse.InBoundOrderDetails;

namespace Fentavan.iShare.Client.Forms.Warehouse
{
    /// <summary>
    /// The inbound scan (Warehouse.InBoundOrderScans): an inbound order number typed or scanned lists the order's lines;
    /// each scan of a line's serial number or item code counts one more of it, and Submit sends the counted lines.
    /// </summary>
    public partial class InBoundOrderScanView : XtraUserControl, ITransientDependency
    {
        private readonly IInBoundOrderDetailsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;

        public InBoundOrderScanView(IInBoundOrderDetailsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
        }

        /// <summary>
        /// Null until the first Query binds a list, so scanning or submitting before that falls
        /// into the not-found or please-scan messages.
        /// </summary>
        private BindingList<InBoundOrderDetailViewModel> Lines => gridControl.DataSource as BindingList<InBoundOrderDetailViewModel>;

        private void InBoundOrderScanView_Load(object sender, EventArgs e)
        {
            btnSubmit.InitImageAndLanguage("iShare::Permission:Save", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtInBoundOrderNo.Text = L["Warehouse::InBoundOrderScan:InBoundOrderNo"];
            lbltxtScan.Text = L["Warehouse::InBoundOrderScan:Scan"];
        }

        private async Task Query()
        {
            // Empty and whitespace-only numbers both stop here, without calling the service.
            if (string.IsNullOrWhiteSpace(txtInBoundOrderNo.Text))
            {
                XtraMessageBox.Show(L["Warehouse::InBoundOrderScan:PleaseScan"], L["iShare::Notification"]);
                return;
            }
            // The number is trimmed before the lookup, so stray spaces around a scanned value do
            // not break the match.
            var lines = await _appService.GetInBoundOrderDetailsForInBoundOrderNoAsync(txtInBoundOrderNo.Text.Trim());
            gridControl.DataSource = _objectMapper.Map<List<InBoundOrderDetailDto>, BindingList<InBoundOrderDetailViewModel>>(lines);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Warehouse::InBoundOrderDetail:" + column.FieldName];
            }
            // Focus moves to the scan box so that the next input, typed or scanned, lands there.
            txtScan.Focus();
        }

        private async void txtInBoundOrderNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter runs the query, so a reading that ends with Enter loads the order by
            // itself.
            if (e.KeyChar == '\r')
            {
                await Query();
            }
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            await Query();
        }

        private void txtScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                return;
            }
            var code = txtScan.Text.Trim();
            // The box is cleared before any check, so the next scan starts empty even when this
            // one is rejected.
            txtScan.Text = string.Empty;
            if (code.Length == 0)
            {
                XtraMessageBox.Show(L["Warehouse::InBoundOrderScan:PleaseScan"], L["iShare::Notification"]);
                return;
            }
            // Takes the first match in list order; a code that equals one line's serial number and
            // another line's item code counts toward whichever line comes first.
            var line = Lines?.FirstOrDefault(l => l.SerialNumber == code || l.ItemCode == code);
            if (line == null)
            {
                XtraMessageBox.Show(L["Warehouse::InBoundOrderScan:NotInOrder"], L["iShare::Notification"]);
                return;
            }
            // A null count becomes 1 and 2 becomes 3; each Enter adds exactly one.
            line.ScanCnt = (line.ScanCnt ?? 0) + 1;
            // The grid is told to refresh so the new count shows up.
            gridControl.RefreshDataSource();
        }

        private async void btnSubmit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null ScanCnt compares as not greater than 0, so lines never scanned are left out.
            var scanned = Lines?.Where(l => l.ScanCnt > 0).ToList();
            if (scanned == null || scanned.Count == 0)
            {
                XtraMessageBox.Show(L["Warehouse::InBoundOrderScan:PleaseScan"], L["iShare::Notification"]);
                return;
            }
            // Only the counted lines are mapped and sent in a single call.
            await _appService.InBoundOrderScansAsync(new InBoundOrderDetailScanInput { inBoundOrderDetailScanDtos = _objectMapper.Map<List<InBoundOrderDetailViewModel>, List<InBoundOrderDetailScanDto>>(scanned) });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            // Querying again replaces the bound list with fresh lines; if the order number box has
            // been emptied in the meantime, the please-scan message appears instead.
            await Query();
        }
    }
}
