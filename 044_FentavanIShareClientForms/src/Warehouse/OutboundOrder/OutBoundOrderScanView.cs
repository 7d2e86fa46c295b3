/*
 * Counts out the lines of one outbound order by scanning. An order number fetches the order's
 * lines into the grid, and each Enter in the scan box raises the count of the first line whose
 * serial number or material code matches. Submit sends every line scanned since the last fetch.
 * The _scanned set links these steps: Query clears it, a scan adds to it, and Submit reads it and
 * then queries again so the grid shows the server's counts.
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
using Fentavan.iShare.Client.Forms.Warehouse.OutboundOrder.ViewModels;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Warehouse.OutboundOrderDetail;

namespace Fentavan.iShare.Client.Forms.Warehouse
{
    /// <summary>
    /// The outbound scan (Warehouse.OutBoundOrderScans): an outbound order number typed or scanned lists the order's lines;
    /// each scan of a line's serial number or material code counts one more of it out, and Submit sends the scanned lines.
    /// </summary>
    public partial class OutBoundOrderScanView : XtraUserControl, ITransientDependency
    {
        private readonly IOutboundOrderDetailAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// The view model does not override equality, so the set compares by reference: a line
        /// scanned three times is held and submitted once, with its count raised by three.
        /// </summary>
        private readonly HashSet<OutboundOrderDetailViewModel> _scanned = new HashSet<OutboundOrderDetailViewModel>();

        public OutBoundOrderScanView(IOutboundOrderDetailAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
        }

        /// <summary>
        /// Null until a Query binds a list, so a scan before that finds no line.
        /// </summary>
        private BindingList<OutboundOrderDetailViewModel> Lines => gridControl.DataSource as BindingList<OutboundOrderDetailViewModel>;

        private void OutBoundOrderScanView_Load(object sender, EventArgs e)
        {
            btnSubmit.InitImageAndLanguage("iShare::Permission:Save", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtOutboundOrderNum.Text = L["Warehouse::OutBoundOrderScan:OutboundOrderNum"];
            lbltxtScan.Text = L["Warehouse::OutBoundOrderScan:Scan"];
        }

        private async Task Query()
        {
            if (string.IsNullOrWhiteSpace(txtOutboundOrderNum.Text))
            {
                XtraMessageBox.Show(L["Warehouse::OutBoundOrderScan:PleaseScan"], L["iShare::Notification"]);
                return;
            }
            var lines = await _appService.GetOutboundOrderDetailsForOutboundOrderNoAsync(txtOutboundOrderNum.Text.Trim());
            // Cleared only after the fetch returns, since the lines it held are about to be
            // replaced by new objects.
            _scanned.Clear();
            gridControl.DataSource = _objectMapper.Map<List<OutboundOrderDetailDto>, BindingList<OutboundOrderDetailViewModel>>(lines);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Warehouse::OutboundOrderDetail:" + column.FieldName];
            }
            // Puts the cursor in the scan box so the next input lands there.
            txtScan.Focus();
        }

        private async void txtOutboundOrderNum_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            // The box is emptied before any check, so the next scan starts blank even when this
            // one is rejected.
            txtScan.Text = string.Empty;
            if (code.Length == 0)
            {
                XtraMessageBox.Show(L["Warehouse::OutBoundOrderScan:PleaseScan"], L["iShare::Notification"]);
                return;
            }
            // A code shared by several lines always counts against the first of them in grid
            // order.
            var line = Lines?.FirstOrDefault(l => l.SerialNumber == code || l.Code == code);
            if (line == null)
            {
                XtraMessageBox.Show(L["Warehouse::OutBoundOrderScan:NotInOrder"], L["iShare::Notification"]);
                return;
            }
            // One scan adds exactly one, so a line at 2 goes to 3; UnOutboundCnt is left as it
            // was.
            line.OutboudedCnt++;
            _scanned.Add(line);
            // The view model raises no change events, so the grid must be told to repaint the new
            // count.
            gridControl.RefreshDataSource();
        }

        private async void btnSubmit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_scanned.Count == 0)
            {
                XtraMessageBox.Show(L["Warehouse::OutBoundOrderScan:PleaseScan"], L["iShare::Notification"]);
                return;
            }
            // If this call throws, the toast and the re-query are skipped and the counts stay as
            // scanned.
            await _appService.OutBoundOrderScansAsync(new OutBoundOrderDetailScanInput { outBoundOrderDetailScanDtos = _objectMapper.Map<List<OutboundOrderDetailViewModel>, List<OutBoundOrderDetailScanDto>>(_scanned.ToList()) });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            await Query();
        }
    }
}
