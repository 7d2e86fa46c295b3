/*
 * Collects a reason and an optional node, then sends one reject call for the orders the caller
 * chose. The caller sets SalesOrderId and OrderViewModels before showing the form. A blank reason
 * keeps the dialog open, and the result is OK only once the service call has finished.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.SalesOrder.SalesOrders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders
{
    /// <summary>
    /// Rejects the chosen orders of one sales order back through its process: the node to return
    /// to and the reason are sent with the orders' ids; OK once the sales order took it.
    /// </summary>
    public class ProcessRejectDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly TextEdit txtNodeId = new TextEdit { Dock = DockStyle.Top };
        private readonly MemoEdit txtMessage = new MemoEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnOk = new SimpleButton { Dock = DockStyle.Bottom };

        /// <summary>
        /// Must be set by the caller; if it is left unset, Guid.Empty is sent as the sales order
        /// id.
        /// </summary>
        public Guid SalesOrderId { get; set; }

        /// <summary>
        /// Each entry gives its Id and its OrderId at the same position in the two lists sent; if
        /// this is left empty, both lists go out empty.
        /// </summary>
        public List<OrderViewModel> OrderViewModels { get; set; } = new List<OrderViewModel>();

        public ProcessRejectDialog(ILocalizationConfiguration l, ISalesOrderAppService salesOrderAppService)
        {
            L = l;
            _salesOrderAppService = salesOrderAppService;
            Width = 500;
            Height = 300;
            btnOk.Text = L["SplitOrder::OMSAPP:Confirm"];
            btnOk.Click += BtnOk_Click;
            // The Fill editor is added first because docking is laid out from the last-added
            // control back, so it gets only the space the Top box and Bottom button leave.
            Controls.Add(txtMessage);
            Controls.Add(txtNodeId);
            Controls.Add(btnOk);
            this.SetFormControlsStyle(L["SalesOrder::Reject"], L, "SalesOrder");
        }

        private async void BtnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtMessage.Text))
            {
                XtraMessageBox.Show(L["SalesOrder::ExceptionMsg"]);
                return;
            }
            // A blank node box is sent as null, otherwise trimmed; the message goes as typed.
            await _salesOrderAppService.ProcessRejectAsync(new ProcessRejectDto
            {
                IsClient = true,
                Id = SalesOrderId,
                NodeId = string.IsNullOrWhiteSpace(txtNodeId.Text) ? null : txtNodeId.Text.Trim(),
                Message = txtMessage.Text,
                RejectOrderIds = OrderViewModels.Select(x => x.Id).ToList(),
                RejectOrderNos = OrderViewModels.Select(x => x.OrderId).ToList()
            });
            DialogResult = DialogResult.OK;
        }
    }
}
