/*
 * Collects a sales order rejection and sends it. The user picks a source activity from the order's
 * previous-node list, a target node from that activity's PreviousNodes, a reject type from a
 * data-dictionary list, and a message. On save, these values go to SpecifyRedirectToActivityAsync,
 * and then the first quote found for the order gets a new status. The caller must set
 * SalesOrderId, SalesOrderNo and IsSalesOrderQuoteReject before the form is shown, because the
 * Shown handler and the save handler read them.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder.WorkflowDetails;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder
{
    /// <summary>
    /// ITransientDependency registers the dialog as transient with the ABP container, so each
    /// resolve gives a new form.
    /// </summary>
    public class SalesOrderRejectDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly ISalesOrderQuotesAppService _salesOrderQuotesAppService;
        /// <summary>
        /// Used by the Shown handler to load previous nodes, and sent as the Id of the reject
        /// request.
        /// </summary>
        public Guid SalesOrderId;

        /// <summary>
        /// Shown read-only in the form and passed as the SalesOrderId filter of the quote lookup.
        /// </summary>
        public string SalesOrderNo;

        public bool isLoad;

        /// <summary>
        /// Decides the quote's new status: Rejected when true, Submitted when false.
        /// </summary>
        public bool IsSalesOrderQuoteReject;

        private System.ComponentModel.IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        public BindingSource bindingSource1;
        private TextEdit SalesOrderIdTextEdit;
        private TextEdit MessageTextEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem ItemForSalesOrderId;
        private LayoutControlItem ItemForNodeId;
        private LayoutControlItem ItemForRejectType;
        private LayoutControlItem ItemForMessage;
        private SimpleButton Save;
        private SimpleButton simpleButtonClose;
        private ComboBoxEdit RejectTypeComboBoxEdit;
        private LookUpEdit ddlSourceNode;
        private LookUpEdit ddlTargetNode;
        private LayoutControlItem ItemForTargetNodeId;

        public SalesOrderRejectDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IDataDictionaryAppService dataDictionaryAppService,

            ISalesOrderAppService salesOrderAppService,
            ISalesOrderQuotesAppService salesOrderQuotesAppService)
        {
            _objectMapper = objectMapper;
            L = l;
            _dataDictionaryAppService = dataDictionaryAppService;
            _salesOrderAppService = salesOrderAppService;
            _salesOrderQuotesAppService = salesOrderQuotesAppService;
            InitializeComponent();
            InitBind();

        }

        /// <summary>
        /// Called from the constructor without awaiting. The captions are set before the first
        /// await, but the reject-type items arrive only when the dictionary call completes,
        /// possibly after construction returns.
        /// </summary>
        private async void InitBind()
        {
            Text = L["SalesOrder::Reject"];

            ItemForSalesOrderId.Text = L["SalesOrder::SalesOrderId"];
            ItemForTargetNodeId.Text = L["SalesOrder::TargetNodeId"];
            ItemForNodeId.Text = L["SalesOrder::CurrentNodeId"];
            ItemForRejectType.Text = L["SalesOrder::RejectType"];
            ItemForMessage.Text = L["SalesOrder::ExceptionMsg"];

            Save.Text = L["iShare::Permission:Save"];
            simpleButtonClose.Text = L["iShare::Permission:Cancel"];

            // Each detail's Value becomes one combo item, so the selected item's string is what is
            // later sent as RejectType.
            var rejectDtos = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("SalesOrderRejectType");

            string[] rejectTypeArr = rejectDtos.Select(s => s.Value).ToArray();
            RejectTypeComboBoxEdit.Properties.Items.AddRange(rejectTypeArr);
        }
        private async void simpleButtonSave_Click(object sender, EventArgs e)
        {
            var splashScreenManager = SplashScreenManager.ShowOverlayForm(this);

            try
            {
                // Each `as string` yields null when nothing is selected. Both lookups use
                // ActivityId as their value member: the source activity goes to BlockingActivityId
                // and the target goes to NodeId.
                ClientProcessRejectDto model = new ClientProcessRejectDto()
                {
                    BlockingActivityId = ddlSourceNode.EditValue as string,
                    Id = this.SalesOrderId,
                    IsClient = true,
                    NodeId = ddlTargetNode.EditValue as string,
                    Message = MessageTextEdit.EditValue as string,

                    RejectType = RejectTypeComboBoxEdit.EditValue as string

                };
                // The redirect runs before the quote update. If it throws, the quote is left
                // untouched and the catch block reports the error.
                await _salesOrderAppService.SpecifyRedirectToActivityAsync(model);

                var salesOrderQuotes = await _salesOrderQuotesAppService.GetListAsync(new GetSalesOrderQuotesInput { SalesOrderId = this.SalesOrderNo });
                // Only the first quote returned is updated; with none, the update step is skipped.
                var salesOrderQuote = salesOrderQuotes.Items.FirstOrDefault();
                if (salesOrderQuote != null)
                {
                    var update = _objectMapper.Map<SalesOrderQuoteDto, SalesOrderQuoteUpdateDto>(salesOrderQuote);
                    // Remedy orders keep their status in AfterSalesOrderOperateStatusType, other
                    // quotes in ProcessingStatusType. For example, a non-remedy quote with
                    // IsSalesOrderQuoteReject true gets ProcessingStatusType Rejected.
                    if (salesOrderQuote.IsRemedyOrder)
                    {
                        update.AfterSalesOrderOperateStatusType = this.IsSalesOrderQuoteReject ? ProcessingStatusType.Rejected : ProcessingStatusType.Submitted;
                    }
                    else
                    {
                        update.ProcessingStatusType = this.IsSalesOrderQuoteReject ? ProcessingStatusType.Rejected : ProcessingStatusType.Submitted;
                    }

                    await _salesOrderQuotesAppService.UpdateAsync(salesOrderQuote.Id, update);
                }
                // Reached only when every call succeeded; in a modal dialog this closes the form
                // with OK.
                DialogResult = DialogResult.OK;



            }
            catch (Exception ex)
            {
                // DialogResult stays unset here, so the dialog remains open and the user can
                // retry.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both paths, so the overlay never outlives the save attempt.
                SplashScreenManager.CloseOverlayForm(splashScreenManager);
            }





        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Kept so the source-node handler can find the PreviousNodes of the selected activity.
        /// </summary>
        private List<WorkflowAllRejectDto> _workflowAllRejectDtos = new List<WorkflowAllRejectDto>();
        private async void SalesOrderRejectDialog_Shown(object sender, EventArgs e)
        {
            _workflowAllRejectDtos = await _salesOrderAppService.GetAlllPreviousNodesAsync(SalesOrderId);
            ddlSourceNode.Properties.DataSource = _workflowAllRejectDtos;
            // Selecting index 0 changes EditValue, which fires ddlSourceNode_EditValueChanged and
            // fills the target list. The value member is already ActivityId from the designer.
            ddlSourceNode.ItemIndex = 0;


            ddlSourceNode.Properties.DisplayMember = "DisplayName";
            ddlSourceNode.Properties.ValueMember = "ActivityId";
            SalesOrderIdTextEdit.Enabled = false;
            SalesOrderIdTextEdit.EditValue = SalesOrderNo;

            ddlTargetNode.Properties.DisplayMember = "NodeName";
            ddlTargetNode.Properties.ValueMember = "ActivityId";
        }

        private void ddlSourceNode_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = (sender as LookUpEdit);
            // Null when nothing is selected, in which case the target list is left as it was.
            WorkflowAllRejectDto simple = edit.GetSelectedDataRow() as WorkflowAllRejectDto;
            if (simple != null)
            {
                // The entry is looked up again by ActivityId. If no entry matches, the target
                // DataSource becomes null.
                ddlTargetNode.Properties.DataSource = _workflowAllRejectDtos
            .Where(x => x.ActivityId == simple.ActivityId).FirstOrDefault()?.PreviousNodes;
                ddlTargetNode.ItemIndex = 0;
            }
        }

        /// <summary>
        /// Releases the designer container, which owns bindingSource1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds the editors to the view model through bindingSource1;
        /// ddlTargetNode is not bound. It also wires the Save, Close, source-node and Shown
        /// handlers that drive the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dataLayoutControl1 = new DataLayoutControl();
            SalesOrderIdTextEdit = new TextEdit();
            MessageTextEdit = new TextEdit();
            RejectTypeComboBoxEdit = new ComboBoxEdit();
            ddlSourceNode = new LookUpEdit();
            ddlTargetNode = new LookUpEdit();
            Root = new LayoutControlGroup();
            layoutControlGroup1 = new LayoutControlGroup();
            ItemForSalesOrderId = new LayoutControlItem();
            ItemForNodeId = new LayoutControlItem();
            ItemForRejectType = new LayoutControlItem();
            ItemForMessage = new LayoutControlItem();
            ItemForTargetNodeId = new LayoutControlItem();
            Save = new SimpleButton();
            simpleButtonClose = new SimpleButton();
            bindingSource1 = new BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SalesOrderIdTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MessageTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RejectTypeComboBoxEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddlSourceNode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddlTargetNode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForSalesOrderId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForNodeId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRejectType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMessage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForTargetNodeId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            SuspendLayout();

            dataLayoutControl1.Controls.Add(SalesOrderIdTextEdit);
            dataLayoutControl1.Controls.Add(MessageTextEdit);
            dataLayoutControl1.Controls.Add(RejectTypeComboBoxEdit);
            dataLayoutControl1.Controls.Add(ddlSourceNode);
            dataLayoutControl1.Controls.Add(ddlTargetNode);
            dataLayoutControl1.DataSource = bindingSource1;
            dataLayoutControl1.Location = new System.Drawing.Point(6, -4);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(516, 246);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";

            SalesOrderIdTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "SalesOrderId", true));
            SalesOrderIdTextEdit.Location = new System.Drawing.Point(12, 29);
            SalesOrderIdTextEdit.Name = "SalesOrderIdTextEdit";
            SalesOrderIdTextEdit.Size = new System.Drawing.Size(492, 20);
            SalesOrderIdTextEdit.StyleController = dataLayoutControl1;
            SalesOrderIdTextEdit.TabIndex = 5;

            MessageTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "Message", true));
            MessageTextEdit.Location = new System.Drawing.Point(12, 193);
            MessageTextEdit.Name = "MessageTextEdit";
            MessageTextEdit.Size = new System.Drawing.Size(492, 20);
            MessageTextEdit.StyleController = dataLayoutControl1;
            MessageTextEdit.TabIndex = 8;

            RejectTypeComboBoxEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "RejectType", true));
            RejectTypeComboBoxEdit.Location = new System.Drawing.Point(12, 152);
            RejectTypeComboBoxEdit.Name = "RejectTypeComboBoxEdit";
            RejectTypeComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            RejectTypeComboBoxEdit.Size = new System.Drawing.Size(492, 20);
            RejectTypeComboBoxEdit.StyleController = dataLayoutControl1;
            RejectTypeComboBoxEdit.TabIndex = 10;

            ddlSourceNode.DataBindings.Add(new Binding("EditValue", bindingSource1, "NodeId", true));
            ddlSourceNode.Location = new System.Drawing.Point(12, 70);
            ddlSourceNode.Name = "ddlSourceNode";
            ddlSourceNode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ddlSourceNode.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("DisplayName", "Name3") });
            ddlSourceNode.Properties.DisplayMember = "NodeName";
            ddlSourceNode.Properties.NullText = "";
            ddlSourceNode.Properties.PopupSizeable = false;
            ddlSourceNode.Properties.ShowHeader = false;
            ddlSourceNode.Properties.ValueMember = "ActivityId";
            ddlSourceNode.Size = new System.Drawing.Size(492, 20);
            ddlSourceNode.StyleController = dataLayoutControl1;
            ddlSourceNode.TabIndex = 9;
            ddlSourceNode.EditValueChanged += new EventHandler(ddlSourceNode_EditValueChanged);

            ddlTargetNode.Location = new System.Drawing.Point(12, 111);
            ddlTargetNode.Name = "ddlTargetNode";
            ddlTargetNode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ddlTargetNode.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("NodeName", "NodeName") });
            ddlTargetNode.Properties.DisplayMember = "NodeName";
            ddlTargetNode.Properties.NullText = "";
            ddlTargetNode.Properties.PopupSizeable = false;
            ddlTargetNode.Properties.ShowHeader = false;
            ddlTargetNode.Properties.ValueMember = "ActivityId";
            ddlTargetNode.Size = new System.Drawing.Size(492, 20);
            ddlTargetNode.StyleController = dataLayoutControl1;
            ddlTargetNode.TabIndex = 9;

            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(516, 246);
            Root.TextVisible = false;

            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { ItemForSalesOrderId, ItemForNodeId, ItemForRejectType, ItemForMessage, ItemForTargetNodeId });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new System.Drawing.Size(496, 226);

            ItemForSalesOrderId.Control = SalesOrderIdTextEdit;
            ItemForSalesOrderId.Location = new System.Drawing.Point(0, 0);
            ItemForSalesOrderId.Name = "ItemForSalesOrderId";
            ItemForSalesOrderId.Size = new System.Drawing.Size(496, 41);
            ItemForSalesOrderId.Text = "Sales Order Id";
            ItemForSalesOrderId.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForSalesOrderId.TextSize = new System.Drawing.Size(85, 14);

            ItemForNodeId.Control = ddlSourceNode;
            ItemForNodeId.Location = new System.Drawing.Point(0, 41);
            ItemForNodeId.Name = "ItemForNodeId";
            ItemForNodeId.Size = new System.Drawing.Size(496, 41);
            ItemForNodeId.Text = "Node Id";
            ItemForNodeId.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForNodeId.TextSize = new System.Drawing.Size(85, 14);

            ItemForRejectType.Control = RejectTypeComboBoxEdit;
            ItemForRejectType.Location = new System.Drawing.Point(0, 123);
            ItemForRejectType.Name = "ItemForRejectType";
            ItemForRejectType.Size = new System.Drawing.Size(496, 41);
            ItemForRejectType.Text = "Reject Type";
            ItemForRejectType.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForRejectType.TextSize = new System.Drawing.Size(85, 14);

            ItemForMessage.Control = MessageTextEdit;
            ItemForMessage.Location = new System.Drawing.Point(0, 164);
            ItemForMessage.Name = "ItemForMessage";
            ItemForMessage.Size = new System.Drawing.Size(496, 62);
            ItemForMessage.Text = "Message";
            ItemForMessage.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForMessage.TextSize = new System.Drawing.Size(85, 14);

            ItemForTargetNodeId.Control = ddlTargetNode;
            ItemForTargetNodeId.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForTargetNodeId.CustomizationFormText = "Target Node Id";
            ItemForTargetNodeId.Location = new System.Drawing.Point(0, 82);
            ItemForTargetNodeId.Name = "ItemForTargetNodeId";
            ItemForTargetNodeId.Size = new System.Drawing.Size(496, 41);
            ItemForTargetNodeId.Text = "Target Node Id";
            ItemForTargetNodeId.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForTargetNodeId.TextSize = new System.Drawing.Size(85, 14);

            Save.Location = new System.Drawing.Point(284, 241);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(109, 23);
            Save.TabIndex = 1;
            Save.Text = "simpleButtonSave";
            Save.Click += new EventHandler(simpleButtonSave_Click);

            simpleButtonClose.Location = new System.Drawing.Point(399, 241);
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Size = new System.Drawing.Size(113, 23);
            simpleButtonClose.TabIndex = 2;
            simpleButtonClose.Text = "simpleButtonClose";
            simpleButtonClose.Click += new EventHandler(simpleButtonClose_Click);

            bindingSource1.DataSource = typeof(ViewModels.SalesOrderRejectViewModel);

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(529, 275);
            Controls.Add(simpleButtonClose);
            Controls.Add(Save);
            Controls.Add(dataLayoutControl1);
            Name = "SalesOrderRejectDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SalesOrderRejectDialog";
            Shown += new EventHandler(SalesOrderRejectDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SalesOrderIdTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MessageTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)RejectTypeComboBoxEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddlSourceNode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddlTargetNode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForSalesOrderId).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForNodeId).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForRejectType).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMessage).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForTargetNodeId).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ResumeLayout(false);
        }
    }
}
