/*
 * Shows the caller's order item details in a grid. The grid is read-only but allows selecting
 * several rows. The confirm button is hidden when the auditing settings say orders are approved.
 * The caller must set orderItemDetail, and may set TitleText, before the form loads. On load the
 * handler fetches the settings, binds the list and applies a stored grid layout. Binding raises
 * DataSourceChanged, which localizes every column caption. Confirm returns DialogResult.OK and
 * cancel closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders.ViewModels;
using Fentavan.SplitOrder.OrderAuditingSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    public partial class AuditOrderForPackageDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Must be assigned before the form is shown, because the Load handler calls Any() on it
        /// and a null list throws there.
        /// </summary>
        public List<OrderItemDetailViewModel> orderItemDetail;
        private readonly ILocalizationConfiguration L;
        private readonly IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        public string TitleText { get; set; } = string.Empty;

        public AuditOrderForPackageDialog(
            ILocalizationConfiguration l,
            IOrderAuditingSettingsAppService orderAuditingSettingsAppService)
        {
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            L = l;
            InitializeComponent();
            InitBind();
        }
        private void InitBind()
        {
            // Runs from the constructor, so TitleText still holds its initial value here; the Load
            // handler sets Text again from TitleText.
            this.SetFormControlsStyle(TitleText, L, "SplitOrder");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            Save.Text = L["Package::Comfirm"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        }
      

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void AuditOrderRemarkDialog_Load_1(object sender, EventArgs e)
        {
            this.Text = TitleText;
            var Config = await _orderAuditingSettingsAppService.GetAsync();
            if (Config.IsApproveOrder)
            {
               this.Save.Visible = false;
            }
            else
            {
                this.Save.Visible = true;
            }
            // Cleared first so that an empty list leaves the grid unbound instead of still showing
            // rows bound earlier.
            OrderItemDetailForPackageGrid.DataSource = null;
            if(orderItemDetail.Any())
            {
                OrderItemDetailForPackageGrid.DataSource = orderItemDetail;
            }
            
            this.gridView.LoadLayoutString();
        }

        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                // Each caption is looked up by field name; for example, a column with FieldName
                // OrderId gets the text for key SplitOrder::OrderId.
                item.Caption = L["SplitOrder::" + item.FieldName];
            }
        }
    }
}
