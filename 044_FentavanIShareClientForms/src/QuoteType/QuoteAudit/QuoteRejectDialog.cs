/*
 * Lets a user reject the quotes of a set of orders that belong to one sales order, choosing an
 * earlier workflow node and a message. The caller sets SalesOrderId, SalesOrderNo and orderDtos
 * before the form is shown, because the Shown handler loads the earlier nodes for SalesOrderId and
 * displays SalesOrderNo. On Save, the orders are checked for a single sales order number and a
 * ProcessRejectDto is built. Two workflow-state checks then decide whether each order's quote
 * status is set to failed and QuoteRejectAsync is called.
 */
#region using

using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.SalesOrder.SalesOrderQuoteStatuses;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder.WorkflowDetails;
using Fentavan.SplitOrder.AuditOrders;
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
#endregion

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit
{
    public partial class QuoteRejectDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup that supplies the title, captions and hint message.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private  readonly  ISalesOrderAppService _salesOrderAppService;
        private readonly IAuditOrderAppService _auditOrderAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly ISalesOrderQuoteStatusesAppService _salesOrderQuoteStatusesAppService;
        /// <summary>
        /// Shown reads this to load nodes, and Save then overwrites it with the first order's sales
        /// order id.
        /// </summary>
        public Guid SalesOrderId;
        /// <summary>
        /// Orders being rejected; Save goes on only if they all share one SalesOrderNo.
        /// </summary>
        public List<OrderViewModel> orderDtos = new List<OrderViewModel>();
        public string SalesOrderNo;
        public bool isLoad;
        public bool IsSalesOrderQuoteReject;
        public QuoteRejectDialog(
            ILocalizationConfiguration l
            , IObjectMapper objectMapper
            , ISalesOrderAppService salesOrderAppService
            , IAuditOrderAppService auditOrderAppService
            , IOrderAppService orderAppService
            , ISalesOrderQuoteStatusesAppService salesOrderQuoteStatusesAppService
            )
        {
            _objectMapper = objectMapper;
            L = l;
            _salesOrderAppService = salesOrderAppService;
            _auditOrderAppService = auditOrderAppService;
            _orderAppService = orderAppService;
            _salesOrderQuoteStatusesAppService = salesOrderQuoteStatusesAppService;
            // Must run before InitBind, which writes text into the layout items and buttons
            // created here.
            InitializeComponent();
             InitBind();

        }

        private async void InitBind ()
        {
            this.SetFormControlsStyle(L["SalesOrder::Reject"], L, "SalesOrder", "", true, false, false, true);
            ItemForSalesOrderId.Text = L["SalesOrder::SalesOrderId"];
            ItemForNodeId.Text = L["SalesOrder::NodeId"];
            ItemForMessage.Text = L["SalesOrder::ExceptionMsg"];
            Save.Text = L["SplitOrder::OMSAPP:Confirm"];
            simpleButtonClose.Text = L["SplitOrder::OMSAPP:Cancel"];

        }
        private async void simpleButtonSave_Click(object sender, EventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Counts distinct sales order numbers: orders numbered A, A, B give 2, so the hint
                // shows and nothing is saved.
                if (orderDtos.Select(t=>t.SalesOrderNo).ToList().Distinct().ToList().Count > 1)
                {
                    XtraMessageBox.Show(L["SplitOrder::QuoteOrderRejectHint"]);
                    return;
                }
                // A null SalesOrderId on the first order becomes Guid.Empty through
                // GetValueOrDefault.
                SalesOrderId = orderDtos.FirstOrDefault().SalesOrderId.GetValueOrDefault();
                // NodeId is the lookup's value, the chosen node's ActivityId as set up in Shown;
                // the as-cast gives null for a non-string value.
                var input = new ProcessRejectDto { IsClient = true, Id = SalesOrderId ,
                NodeId = NodeIdLookUpEdit.EditValue as string
                , Message = MessageTextEdit.EditValue as string,
                RejectOrderIds= orderDtos.Select(t => t.Id).ToList()
                };
                // Both checks ask about the "AdmitComplete" state for the chosen node.
                var isCurrOrderStateSyncActivity = await _salesOrderAppService.VerifyCurrOrderStateSyncActivityAsync(input.Id, "AdmitComplete", input.NodeId);
                var isAllOrderStateSyncActivity = await _salesOrderAppService.VerifyPassOrderStateSyncActivityAsync(input.Id, "AdmitComplete", input.NodeId);
                // Rejection runs when the current-state check is true or the pass check is false;
                // current false with pass true skips the status updates and QuoteRejectAsync.
                if ((isCurrOrderStateSyncActivity || !isAllOrderStateSyncActivity))
                {
                    foreach (var order in orderDtos)
                    {
                        // Only the first status record per order is changed; orders with none are
                        // skipped.
                        var orderQuoteStatu = (await _salesOrderQuoteStatusesAppService.GetListAsync(new GetSalesOrderQuoteStatusesInput { OrderId = order.Id })).Items.FirstOrDefault();
                        if (orderQuoteStatu != null)
                        {
                            orderQuoteStatu.QuoteStatus = QuotStatus.Fail_QuoteFail;
                            // Maps the changed DTO to an update DTO so Fail_QuoteFail is what gets
                            // stored.
                            var updateInut = _objectMapper.Map<SalesOrderQuoteStatusDto, SalesOrderQuoteStatusUpdateDto>(orderQuoteStatu);
                            await _salesOrderQuoteStatusesAppService.UpdateAsync(orderQuoteStatu.Id, updateInut);
                        }
                    }
                    // Called only after every order's status update has finished.
                    await _salesOrderAppService.QuoteRejectAsync(input);
                }

                // On a modal form this closes it with OK, which also happens when the check above
                // skipped the rejection.
                this.DialogResult = DialogResult.OK;

            }
            catch (Exception ex) { throw ex; }
            finally
            {
                // Runs on every exit, including the early return and an exception, so the overlay
                // never stays up.
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // No DialogResult is set first, so a modal caller sees Cancel.
            this.Close();
        }

        private async void QuoteRejectDialog_Shown(object sender, EventArgs e)
        {
            // The earlier workflow nodes fill the lookup, showing NodeName and storing ActivityId
            // as the value.
            var workLows = (await _salesOrderAppService.GetClientPreviousNodesAsync(SalesOrderId)).ToArray();
            NodeIdLookUpEdit.Properties.DataSource = workLows;
            NodeIdLookUpEdit.Properties.DisplayMember = nameof(WorkflowDetailDto.NodeName);
            NodeIdLookUpEdit.Properties.ValueMember = nameof(WorkflowDetailDto.ActivityId);
            // Preselects the first returned node, once ValueMember makes its ActivityId the value.
            NodeIdLookUpEdit.ItemIndex = 0;
            // Shows the readable order number rather than the Guid, locked against editing.
            this.SalesOrderIdTextEdit.Enabled = false;
            this.SalesOrderIdTextEdit.EditValue = SalesOrderNo;
        }
    }

}
