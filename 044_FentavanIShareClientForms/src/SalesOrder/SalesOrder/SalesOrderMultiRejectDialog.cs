/*
 * A WinForms dialog that rejects one sales order back to a chosen earlier node, then resets the
 * status of that order's exception-status quote record. The constructor sets the labels and loads
 * the reject types from a data dictionary. The Shown handler loads the previous nodes, so the
 * caller must set SalesOrderId and SalesOrderNo before showing the dialog. Save builds the request
 * from the editors, calls the sales order service, then updates the first matching quote, and sets
 * DialogResult to OK only if every call succeeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.SalesOrder.SalesOrders;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder
{
    public class SalesOrderMultiRejectDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly ISalesOrderQuotesAppService _salesOrderQuotesAppService;
        /// <summary>
        /// Set by the caller before the dialog is shown: the Guid drives the previous-node lookup
        /// and the reject request, while the number is displayed and used to find the quote record.
        /// </summary>
        public Guid SalesOrderId;
        public string SalesOrderNo;
        public bool isLoad;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit SalesOrderIdTextEdit;
        private DevExpress.XtraEditors.TextEdit MessageTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSalesOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNodeId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRejectType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.ComboBoxEdit RejectTypeComboBoxEdit;
        private DevExpress.XtraEditors.LookUpEdit NodeIdComboBoxEdit;

        public SalesOrderMultiRejectDialog(ILocalizationConfiguration l,
            IObjectMapper objectMapper, IDataDictionaryAppService dataDictionaryAppService, ISalesOrderAppService salesOrderAppService, ISalesOrderQuotesAppService salesOrderQuotesAppService)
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
        /// Runs as async void from the constructor, so the dictionary load can finish after
        /// construction returns, and an exception from it is not caught here.
        /// </summary>
        private async void InitBind()
        {
            Text = L["SalesOrder::Reject"];
            this.SetFormControlsStyle(L["SalesOrder::Reject"], L, "SalesOrder", "", true, false, false, true);
            ItemForSalesOrderId.Text = L["SalesOrder::SalesOrderId"];
            ItemForNodeId.Text = L["SalesOrder::NodeId"];
            ItemForRejectType.Text = L["SalesOrder::RejectType"];
            ItemForMessage.Text = L["SalesOrder::ExceptionMsg"];
            Save.Text = L["iShare::Permission:Save"];
            simpleButtonClose.Text = L["iShare::Permission:Cancel"];

            // Drops the RejectOrderFinallyCheck entry by comparing lowercased values, and offers
            // only each entry's Value string, so the chosen reject type is sent as that raw value.
            var rejectTypeArray = (await _dataDictionaryAppService.GetDataDictionaryDetailAsync("SalesOrderRejectType")).Where(s => s.Value.ToLower() != "RejectOrderFinallyCheck".ToLower()).Select(s => s.Value).ToArray();
            RejectTypeComboBoxEdit.Properties.Items.AddRange(rejectTypeArray);
        }

        private async void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // The overlay blocks the form during the service calls; finally closes it on both
            // success and failure.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                ProcessRejectDto input = new ProcessRejectDto()
                {
                    IsClient = true
                };
                input.Id = SalesOrderId;
                // The 'as string' cast yields null when nothing is selected, and no check runs
                // before the request is sent.
                input.NodeId = NodeIdComboBoxEdit.EditValue as string;
                input.Message = MessageTextEdit.EditValue as string;
                input.RejectType = RejectTypeComboBoxEdit.EditValue as string;

                await _salesOrderAppService.ProcessRejectAsync(input);



                // The quotes are filtered by order number and Exception status, not by the Guid,
                // and only the first result is updated.
                var list = await _salesOrderQuotesAppService.GetListAsync(
                   new GetSalesOrderQuotesInput { SalesOrderId = SalesOrderNo, OperateStatusType = ProcessingStatusType.Exception });

                var sales = list.Items.FirstOrDefault();

                if (sales != null)
                {
                    var targetJ = _objectMapper.Map<SalesOrderQuoteDto, SalesOrderQuoteUpdateDto>(sales);
                    // Remedy orders keep this status in the after-sales field, and all other
                    // orders keep it in the main processing field.
                    if (sales.IsRemedyOrder)
                    {
                        targetJ.AfterSalesOrderOperateStatusType = ProcessingStatusType.Status;
                    }
                    else
                    {
                        targetJ.ProcessingStatusType = ProcessingStatusType.Status;
                    }

                    await _salesOrderQuotesAppService.UpdateAsync(sales.Id, targetJ);
                }


                // This is reached only if both service calls succeed; otherwise the exception
                // message is shown and the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally { SplashScreenManager.CloseOverlayForm(handle); }
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs after the caller has set the order fields, which the constructor cannot see because
        /// they are assigned after construction.
        /// </summary>
        private async void SalesOrderMultiRejectDialog_Shown(object sender, EventArgs e)
        {
            var data = await _salesOrderAppService.PreviousNodesAsync(SalesOrderId);

            var array = data.ToArray();
            NodeIdComboBoxEdit.Properties.DataSource = array;
            // Preselects the first previous node so that Save has a value by default.
            NodeIdComboBoxEdit.ItemIndex = 0;

            // The order number is only displayed and cannot be edited; Save takes the Guid field,
            // not this editor.
            SalesOrderIdTextEdit.Enabled = false;
            SalesOrderIdTextEdit.EditValue = SalesOrderNo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is given only the view model type, so Save reads the editors' values
        /// directly rather than reading a bound object.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.SalesOrderIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MessageTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RejectTypeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NodeIdComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSalesOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNodeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRejectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesOrderIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessageTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectTypeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeIdComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSalesOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNodeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.SalesOrderIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MessageTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectTypeComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.NodeIdComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(8, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(396, 194);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SalesOrderIdTextEdit
            // 
            this.SalesOrderIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SalesOrderId", true));
            this.SalesOrderIdTextEdit.Location = new System.Drawing.Point(12, 29);
            this.SalesOrderIdTextEdit.Name = "SalesOrderIdTextEdit";
            this.SalesOrderIdTextEdit.Size = new System.Drawing.Size(372, 20);
            this.SalesOrderIdTextEdit.StyleController = this.dataLayoutControl1;
            this.SalesOrderIdTextEdit.TabIndex = 5;
            // 
            // MessageTextEdit
            // 
            this.MessageTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Message", true));
            this.MessageTextEdit.Location = new System.Drawing.Point(12, 152);
            this.MessageTextEdit.Name = "MessageTextEdit";
            this.MessageTextEdit.Size = new System.Drawing.Size(372, 20);
            this.MessageTextEdit.StyleController = this.dataLayoutControl1;
            this.MessageTextEdit.TabIndex = 8;
            // 
            // RejectTypeComboBoxEdit
            // 
            this.RejectTypeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RejectType", true));
            this.RejectTypeComboBoxEdit.Location = new System.Drawing.Point(12, 111);
            this.RejectTypeComboBoxEdit.Name = "RejectTypeComboBoxEdit";
            this.RejectTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejectTypeComboBoxEdit.Size = new System.Drawing.Size(372, 20);
            this.RejectTypeComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.RejectTypeComboBoxEdit.TabIndex = 12;
            // 
            // NodeIdComboBoxEdit
            // 
            this.NodeIdComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "NodeId", true));
            this.NodeIdComboBoxEdit.Location = new System.Drawing.Point(12, 70);
            this.NodeIdComboBoxEdit.Name = "NodeIdComboBoxEdit";
            this.NodeIdComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NodeIdComboBoxEdit.Properties.NullText = "";
            this.NodeIdComboBoxEdit.Properties.PopupSizeable = false;
            this.NodeIdComboBoxEdit.Size = new System.Drawing.Size(372, 20);
            this.NodeIdComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.NodeIdComboBoxEdit.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(396, 194);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSalesOrderId,
            this.ItemForNodeId,
            this.ItemForRejectType,
            this.ItemForMessage});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(376, 174);
            // 
            // ItemForSalesOrderId
            // 
            this.ItemForSalesOrderId.Control = this.SalesOrderIdTextEdit;
            this.ItemForSalesOrderId.Location = new System.Drawing.Point(0, 0);
            this.ItemForSalesOrderId.Name = "ItemForSalesOrderId";
            this.ItemForSalesOrderId.Size = new System.Drawing.Size(376, 41);
            this.ItemForSalesOrderId.Text = "Sales Order Id";
            this.ItemForSalesOrderId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSalesOrderId.TextSize = new System.Drawing.Size(77, 14);
            // 
            // ItemForNodeId
            // 
            this.ItemForNodeId.Control = this.NodeIdComboBoxEdit;
            this.ItemForNodeId.Location = new System.Drawing.Point(0, 41);
            this.ItemForNodeId.Name = "ItemForNodeId";
            this.ItemForNodeId.Size = new System.Drawing.Size(376, 41);
            this.ItemForNodeId.Text = "Node Id";
            this.ItemForNodeId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForNodeId.TextSize = new System.Drawing.Size(77, 14);
            // 
            // ItemForRejectType
            // 
            this.ItemForRejectType.Control = this.RejectTypeComboBoxEdit;
            this.ItemForRejectType.Location = new System.Drawing.Point(0, 82);
            this.ItemForRejectType.Name = "ItemForRejectType";
            this.ItemForRejectType.Size = new System.Drawing.Size(376, 41);
            this.ItemForRejectType.Text = "Reject Type";
            this.ItemForRejectType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRejectType.TextSize = new System.Drawing.Size(77, 14);
            // 
            // ItemForMessage
            // 
            this.ItemForMessage.Control = this.MessageTextEdit;
            this.ItemForMessage.Location = new System.Drawing.Point(0, 123);
            this.ItemForMessage.Name = "ItemForMessage";
            this.ItemForMessage.Size = new System.Drawing.Size(376, 51);
            this.ItemForMessage.Text = "Message";
            this.ItemForMessage.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMessage.TextSize = new System.Drawing.Size(77, 14);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Location = new System.Drawing.Point(287, 193);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(113, 23);
            this.simpleButtonClose.TabIndex = 4;
            this.simpleButtonClose.Text = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(172, 193);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(109, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButtonSave";
            this.Save.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ViewModels.SalesOrderMultiRejectViewModel);
            // 
            // SalesOrderMultiRejectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 228);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "SalesOrderMultiRejectDialog";
            this.Text = "SalesOrderMultiRejectDialog";
            this.Shown += new System.EventHandler(this.SalesOrderMultiRejectDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SalesOrderIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessageTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectTypeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeIdComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSalesOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNodeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
