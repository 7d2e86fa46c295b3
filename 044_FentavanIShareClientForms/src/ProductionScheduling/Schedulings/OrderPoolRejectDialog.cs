/*
 * A dialog that rejects the order-pool rows handed to it, either back to production, back to
 * sales, or to an earlier workflow node. The caller assigns _orderPoolViewModels before showing
 * the form. When the form is shown, it looks up the sales order behind the first row, loads that
 * order's previous workflow nodes into the node lookup, and fills the reject-type combo from
 * settings or from the enum. The OK handler branches on the localized text of the chosen reject
 * type, calls the audit-order and sales-order services, and sets DialogResult. SalesOrderId is
 * written in the Shown handler and read by the OK handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.DataAnnotations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SalesOrder.SalesOrderFiles.Etos;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder.WorkflowDetails;
using Fentavan.SplitOrder.AuditOrders;
using Fentavan.SplitOrder.Orders;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// Registered as a transient dependency, so each resolution from the container yields a new
    /// dialog instance.
    /// </summary>
    public class OrderPoolRejectDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Set in the Shown handler to the first entry of _orderPoolViewModels. It is only used to
        /// find the sales order and its node list.
        /// </summary>
        public OrderPoolViewModel _orderPoolViewModel;
        /// <summary>
        /// Must be assigned by the caller before the dialog is shown. When it is null, the Shown
        /// handler shows a message and the OK handler returns without doing anything.
        /// </summary>
        public List<OrderPoolViewModel> _orderPoolViewModels;

        /// <summary>
        /// Taken from the first row's order. It stays Guid.Empty when no order or no sales order id
        /// is found, and both process-reject branches send it as the sales order id.
        /// </summary>
        public Guid SalesOrderId { get; set; }
        private readonly IOrderAppService _orderAppService;
        private readonly IAuditOrderAppService _auditOrderAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        /// <summary>
        /// Holds the localized captions offered in the reject-type combo. Because the combo holds
        /// these texts and not enum names, btnOK_Click compares the selection against localized
        /// strings.
        /// </summary>
        private List<string> _rejectType = new List<string>();

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LookUpEdit lookUpEdit1;
        private ComboBoxEdit comboBoxEdit2;
        private TextEdit textEdit1;
        private SimpleButton btnCancel;
        private SimpleButton Save;
        private LayoutControlGroup Root;
        private LayoutControlItem txtMessage;
        private LayoutControlItem cbRejectType;
        private LayoutControlItem luNode;

        /// <summary>
        /// InitializeComponent must run before InitData, because InitData writes captions onto the
        /// layout items and buttons created there.
        /// </summary>
        public OrderPoolRejectDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IOrderAppService orderAppService,
            ISalesOrderAppService salesOrderAppService,
            IProductionSchedulingSettingAppService productionSchedulingSettingAppService,
            IAuditOrderAppService auditOrderAppService)
        {
            _auditOrderAppService = auditOrderAppService;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _orderAppService = orderAppService;
            _salesOrderAppService = salesOrderAppService;
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Contains no awaits, so it runs synchronously inside the constructor. It applies the
        /// shared style helpers and then sets the localized captions of the three layout items and
        /// two buttons.
        /// </summary>
        private async void InitData()
        {
            this.Controls.SetControlsStyle(null, "", "", true);
            this.SetFormControlsStyle("", L, "ProductionScheduling", "", true, false, false, true);

            luNode.Text = (string)L["SplitOrder::Audit:RejectNode"];
            Save.Text = (string)L["SplitOrder::OMSAPP:Confirm"];
            btnCancel.Text = (string)L["SplitOrder::OMSAPP:Cancel"];
            txtMessage.Text = (string)L["SplitOrder::Audit:RejectMessage"];
            cbRejectType.Text = (string)L["SplitOrder::Audit:RejectType"];
        }

        private async void comboBoxEdit2_Properties_SelectedValueChanged(object sender, EventArgs e)
        {
            var value = comboBoxEdit2.EditValue;
        }

        /// <summary>
        /// Runs each time the form is shown, so the message box is cleared and the node list and
        /// reject types are reloaded on every display.
        /// </summary>
        private async void OrderPoolRejectDialog_Shown(object sender, EventArgs e)
        {
            if (_orderPoolViewModels == null)
            {
                XtraMessageBox.Show((string)L["ProductionScheduling::OrderIsNull"]);
                return;
            }
            textEdit1.EditValue = null;
            comboBoxEdit2.SelectedIndex = 0;
            _orderPoolViewModel = _orderPoolViewModels.FirstOrDefault();
            if (_orderPoolViewModel != null && !string.IsNullOrWhiteSpace(_orderPoolViewModel.OrderId))
            {
                // Looks up only the first row's order. If its SalesOrderId is null, SalesOrderId
                // becomes Guid.Empty and the node lookup keeps whatever data source it had before.
                var orders = await _orderAppService.GetListOrderAsync(new List<string> { _orderPoolViewModel.OrderId });
                if (orders != null && orders.Any())
                {
                    SalesOrderId = orders.FirstOrDefault().SalesOrderId.HasValue ? orders.FirstOrDefault().SalesOrderId.Value : Guid.Empty;
                    if (SalesOrderId != Guid.Empty)
                    {
                        // Because the lookup's ValueMember is ActivityId and its DisplayMember is
                        // NodeName, the user sees node names while EditValue holds the activity
                        // id. ItemIndex 0 preselects the first node.
                        var listworkflowDetail = await _salesOrderAppService.PreviousNodesAsync(SalesOrderId);
                        lookUpEdit1.Properties.DataSource = listworkflowDetail.ToList();
                        lookUpEdit1.ItemIndex = 0;
                    }
                }
            }
            comboBoxEdit2.Properties.Items.Clear();
            ProductionSchedulingSettingDto productionSchedulingSettingDto = await _productionSchedulingSettingAppService.GetAsync();
            // A blank OrderPoolRejectType setting offers every name of the OrderPoolRejectType
            // enum. Otherwise the setting is split on commas, each part trimmed, and mapped to a
            // localization key. For example, "ProductionOrderReject, SalesOrderReject" yields the
            // keys ProductionScheduling::OrderPoolRejectType:ProductionOrderReject and
            // ProductionScheduling::OrderPoolRejectType:SalesOrderReject.
            if (string.IsNullOrWhiteSpace(productionSchedulingSettingDto.SolutionSettingDto.OrderPoolRejectType))
            {
                string[] orderPoolRejectTypes = Enum.GetNames(typeof(OrderPoolRejectType));
                _rejectType = new List<string>();
                foreach (var item in orderPoolRejectTypes)
                {
                    var name = item.ToString().Trim();
                    _rejectType.Add((string)L["ProductionScheduling::OrderPoolRejectType:" + name.ToString()]);
                }
                comboBoxEdit2.Properties.Items.AddRange(_rejectType);
            }
            else
            {
                string[] rejectName = productionSchedulingSettingDto.SolutionSettingDto.OrderPoolRejectType.Split(',');
                _rejectType = new List<string>();
                foreach (string s in rejectName)
                {
                    _rejectType.Add((string)L["ProductionScheduling::OrderPoolRejectType:" + s.Trim()]);
                }
                comboBoxEdit2.Properties.Items.AddRange(_rejectType);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Every exit path after the overlay is shown closes it again: the missing-selection
        /// return, the validation-failure returns, each successful branch, and the catch block.
        /// </summary>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle handler = null;
            if (_orderPoolViewModels == null)
            {
                return;
            }
            // Stops before the overlay appears when no reject types were loaded into the combo.
            if (comboBoxEdit2.Properties.Items == null || comboBoxEdit2.Properties.Items.Count == 0)
            {
                XtraMessageBox.Show((string)L["ProductionScheduling::OrderPoolRejectTypeIsNull"]);
                return;
            }
            try
            {
                // These localized texts are what the combo items contain, so comparing them with
                // EditValue selects the branch. Any other item is treated as a workflow node.
                var productionOrderRejectOrderPoolRejectType = (string)L["ProductionScheduling::OrderPoolRejectType:ProductionOrderReject"];
                var salesOrderRejectOrderPoolRejectType = (string)L["ProductionScheduling::OrderPoolRejectType:SalesOrderReject"];
                handler = SplashScreenManager.ShowOverlayForm(this);
                List<string> rejectOrderList = new List<string>();

                // Shows a prompt and closes the overlay when nothing is selected in the combo.
                if (comboBoxEdit2.EditValue == null)
                {
                    XtraMessageBox.Show("请选择驳回类型");
                    if (handler != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handler);
                    }
                    return;
                }
                //驳回生产工单
                if (comboBoxEdit2.EditValue.ToString() == productionOrderRejectOrderPoolRejectType)
                {
                    // Each row is mapped to an OrderUpdateDto carrying the message as its remark
                    // and rejected with IsAudited false. This branch makes no sales-order process
                    // call. The calls are awaited one after another.
                    foreach (OrderPoolViewModel orderPoolViewModel in _orderPoolViewModels)
                    {
                        var orderUpdateDto = _objectMapper.Map<OrderPoolViewModel, OrderUpdateDto>(orderPoolViewModel);
                        orderUpdateDto.Remark = textEdit1.EditValue as string;
                        var rejectOrderPool = new OrderPoolRejectOrderDto();
                        rejectOrderPool.Id = orderPoolViewModel.Id;
                        rejectOrderPool.OrderUpdateDto = orderUpdateDto;
                        rejectOrderPool.IsAudited = false;
                        await _auditOrderAppService.OrderPoolRejectAsync(rejectOrderPool);
                    }
                    if (handler != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handler);
                    }
                    // Setting DialogResult closes the modal dialog and reports success to the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
                //驳回销售工单
                //需要穿销售工单ID，工艺流程Id（可以不穿），驳回消息，工程工单Id列表
                else if (comboBoxEdit2.EditValue.ToString() == salesOrderRejectOrderPoolRejectType)
                {
                    // FacotryOrderIds receives each row's OrderId string, while RejectOrderIds
                    // receives each row's Id Guid. The two lists are built from different
                    // identifiers of the same rows.
                    _orderPoolViewModels.ForEach(c => { rejectOrderList.Add(c.OrderId); });

                    var processRejectDto = new ProcessRejectDto { IsClient = true };
                    processRejectDto.Id = SalesOrderId;
                    // The lookup's EditValue is the selected node's ActivityId, because ActivityId
                    // is the lookup's ValueMember.
                    processRejectDto.NodeId = lookUpEdit1.EditValue as string;
                    processRejectDto.Message = textEdit1.EditValue as string;
                    processRejectDto.RejectType = comboBoxEdit2.EditValue as string;
                    processRejectDto.FacotryOrderUnlockEto = new FacotryOrderUnlockEto() { SalesOrderId = SalesOrderId, FacotryOrderIds = rejectOrderList };
                    processRejectDto.RejectOrderIds = new List<Guid>();
                    _orderPoolViewModels.ForEach(d => { processRejectDto.RejectOrderIds.Add(d.Id); });

                    // On a validation error the overlay is closed and the message shown.
                    // DialogResult is set to Abort, which lets the caller tell it apart from OK
                    // and Cancel.
                    var result = ValidationHelper.ValidateEntity(processRejectDto);
                    if (result.HasError)
                    {
                        if (handler != null)
                        {
                            SplashScreenManager.CloseOverlayForm(handler);
                        }
                        XtraMessageBox.Show(result.ErrorMessage);
                        DialogResult = DialogResult.Abort;
                        return;
                    }
                    await _salesOrderAppService.ProcessRejectAsync(processRejectDto);
                    if (handler != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handler);
                    }
                    DialogResult = DialogResult.OK;
                }
                else//以上都不是，则是流程节点
                {
                    _orderPoolViewModels.ForEach(c => { rejectOrderList.Add(c.OrderId); });
                    var processRejectDto = new ProcessRejectDto { IsClient = true };
                    processRejectDto.Id = SalesOrderId;
                    processRejectDto.NodeId = lookUpEdit1.EditValue as string;
                    processRejectDto.Message = textEdit1.EditValue as string;
                    processRejectDto.RejectType = comboBoxEdit2.EditValue as string;
                    processRejectDto.FacotryOrderUnlockEto = new FacotryOrderUnlockEto() { SalesOrderId = SalesOrderId, FacotryOrderIds = rejectOrderList };
                    processRejectDto.RejectOrderIds = new List<Guid>();
                    _orderPoolViewModels.ForEach(d => { processRejectDto.RejectOrderIds.Add(d.Id); });

                    var result = ValidationHelper.ValidateEntity(processRejectDto);
                    if (result.HasError)
                    {
                        if (handler != null)
                        {
                            SplashScreenManager.CloseOverlayForm(handler);
                        }
                        XtraMessageBox.Show(result.ErrorMessage);
                        DialogResult = DialogResult.Abort;
                        return;
                    }
                    var isAudit = false;
                    // GetSelectedDataRow returns the WorkflowDetailDto bound to the chosen node.
                    // Its ActivityId is checked against the "AdmitComplete" state for the sales
                    // order.
                    var workflowDetail = (lookUpEdit1.GetSelectedDataRow() as WorkflowDetailDto);
                    // The returned flag becomes IsAudited on every row reject below. The row
                    // rejects therefore run only after this check, and ProcessRejectAsync runs
                    // after all of them.
                    isAudit = await _salesOrderAppService.VerifyPassOrderStateSyncActivityAsync(processRejectDto.Id, "AdmitComplete", workflowDetail.ActivityId);
                    foreach (OrderPoolViewModel orderPoolViewModel in _orderPoolViewModels)
                    {
                        var rejectOrderPool = new OrderPoolRejectOrderDto();
                        var orderUpdateDto = _objectMapper.Map<OrderPoolViewModel, OrderUpdateDto>(orderPoolViewModel);
                        orderUpdateDto.Remark = textEdit1.EditValue as string;
                        rejectOrderPool.Id = orderPoolViewModel.Id;
                        rejectOrderPool.IsAudited = isAudit;
                        rejectOrderPool.OrderUpdateDto = orderUpdateDto;
                        await _auditOrderAppService.OrderPoolRejectAsync(rejectOrderPool);
                    }
                    await _salesOrderAppService.ProcessRejectAsync(processRejectDto);
                    if (handler != null)
                    {
                        SplashScreenManager.CloseOverlayForm(handler);
                    }
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                if (handler != null)
                {
                    SplashScreenManager.CloseOverlayForm(handler);
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout of three controls with captions on top: the node lookup, the
        /// reject-type combo and the message box. The lookup shows only the NodeName column without
        /// a header. The combo's DisableTextEditor style allows only listed items to be chosen. The
        /// Save button is wired to btnOK_Click, and the form's Shown event to
        /// OrderPoolRejectDialog_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.lookUpEdit1 = new LookUpEdit();
            this.comboBoxEdit2 = new ComboBoxEdit();
            this.textEdit1 = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.cbRejectType = new LayoutControlItem();
            this.luNode = new LayoutControlItem();
            this.txtMessage = new LayoutControlItem();
            this.btnCancel = new SimpleButton();
            this.Save = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRejectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lookUpEdit1);
            this.layoutControl1.Controls.Add(this.comboBoxEdit2);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Location = new Point(4, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(460, 366, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(340, 196);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new Point(12, 37);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("NodeName", "Name1")});
            this.lookUpEdit1.Properties.DisplayMember = "NodeName";
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Properties.ShowHeader = false;
            this.lookUpEdit1.Properties.ValueMember = "ActivityId";
            this.lookUpEdit1.Size = new Size(316, 20);
            this.lookUpEdit1.StyleController = this.layoutControl1;
            this.lookUpEdit1.TabIndex = 10;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new Point(12, 94);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEdit2.Properties.SelectedValueChanged += new EventHandler(this.comboBoxEdit2_Properties_SelectedValueChanged);
            this.comboBoxEdit2.Size = new Size(316, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl1;
            this.comboBoxEdit2.TabIndex = 9;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(12, 151);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(316, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.cbRejectType,
            this.luNode,
            this.txtMessage});
            this.Root.Name = "Root";
            this.Root.Size = new Size(340, 196);
            this.Root.TextVisible = false;
            // 
            // cbRejectType
            // 
            this.cbRejectType.Control = this.comboBoxEdit2;
            this.cbRejectType.Location = new Point(0, 57);
            this.cbRejectType.Name = "cbRejectType";
            this.cbRejectType.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 10);
            this.cbRejectType.Size = new Size(320, 57);
            this.cbRejectType.TextLocation = Locations.Top;
            this.cbRejectType.TextSize = new Size(76, 14);
            // 
            // luNode
            // 
            this.luNode.Control = this.lookUpEdit1;
            this.luNode.Location = new Point(0, 0);
            this.luNode.Name = "luNode";
            this.luNode.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 10);
            this.luNode.Size = new Size(320, 57);
            this.luNode.TextLocation = Locations.Top;
            this.luNode.TextSize = new Size(76, 14);
            // 
            // txtMessage
            // 
            this.txtMessage.Control = this.textEdit1;
            this.txtMessage.Location = new Point(0, 114);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 10);
            this.txtMessage.Size = new Size(320, 62);
            this.txtMessage.TextLocation = Locations.Top;
            this.txtMessage.TextSize = new Size(76, 14);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(267, 218);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(65, 22);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // Save
            // 
            this.Save.Location = new Point(184, 218);
            this.Save.Name = "Save";
            this.Save.Size = new Size(64, 22);
            this.Save.TabIndex = 6;
            this.Save.Text = "OK";
            this.Save.Click += new EventHandler(this.btnOK_Click);
            // 
            // OrderPoolRejectDialog
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(352, 257);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.btnCancel);
            this.Name = "OrderPoolRejectDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "订单池驳回";
            this.Shown += new EventHandler(this.OrderPoolRejectDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRejectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
