namespace Fentavan.iShare.Client.Forms.Shipment
{
    partial class DeliveryPlanDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource_deliveryPlan = new System.Windows.Forms.BindingSource(this.components);
            this.IdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DeliveryPlanNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HandlerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PlanDeliveryDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AuditorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsAuditCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AuditDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.TripsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsRejectCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RejectorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RejectDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.LicensePlateNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DriverTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DriverTelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForIsAudit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsReject = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHandler = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAuditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAuditDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRejector = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRejectDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDeliveryPlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPlanDeliveryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTrips = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDriver = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLicensePlateNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDriverTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDelivererId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.MileageTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForMileage = new DevExpress.XtraLayout.LayoutControlItem();
            this.DeliveryFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDeliveryFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.UpstairsFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForUpstairsFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.HandlingFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForHandlingFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.SortingChargeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForSortingCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.OtherFeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOtherFee = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_deliveryPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryPlanNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandlerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanDeliveryDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanDeliveryDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAuditCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TripsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRejectCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicensePlateNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriverTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriverTelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejectDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLicensePlateNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDriverTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDelivererId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MileageTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMileage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpstairsFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpstairsFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandlingFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandlingFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortingChargeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSortingCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherFeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOtherFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.lookUpEdit1);
            this.dataLayoutControl1.Controls.Add(this.IdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DeliveryPlanNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HandlerTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PlanDeliveryDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AuditorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsAuditCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.AuditDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.TripsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsRejectCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RejectDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.LicensePlateNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DriverTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DriverTelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MileageTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DeliveryFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UpstairsFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HandlingFeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SortingChargeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OtherFeeTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_deliveryPlan;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsAudit,
            this.ItemForIsReject,
            this.ItemForId,
            this.ItemForHandler,
            this.ItemForAuditor,
            this.ItemForAuditDate,
            this.ItemForRejector,
            this.ItemForRejectDate});
            this.dataLayoutControl1.Location = new System.Drawing.Point(39, 19);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(727, 161, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(866, 524);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "DelivererId", true));
            this.lookUpEdit1.Location = new System.Drawing.Point(444, 169);
            this.lookUpEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Size = new System.Drawing.Size(405, 30);
            this.lookUpEdit1.StyleController = this.dataLayoutControl1;
            this.lookUpEdit1.TabIndex = 29;
            // 
            // bindingSource_deliveryPlan
            // 
            this.bindingSource_deliveryPlan.DataSource = typeof(Fentavan.iShare.Client.Forms.Shipment.ViewModels.DeliveryPlanViewModel);
            // 
            // IdTextEdit
            // 
            this.IdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "Id", true));
            this.IdTextEdit.Location = new System.Drawing.Point(197, 19);
            this.IdTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IdTextEdit.Name = "IdTextEdit";
            this.IdTextEdit.Size = new System.Drawing.Size(799, 30);
            this.IdTextEdit.StyleController = this.dataLayoutControl1;
            this.IdTextEdit.TabIndex = 4;
            // 
            // DeliveryPlanNoTextEdit
            // 
            this.DeliveryPlanNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "DeliveryPlanNo", true));
            this.DeliveryPlanNoTextEdit.Location = new System.Drawing.Point(17, 45);
            this.DeliveryPlanNoTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DeliveryPlanNoTextEdit.Name = "DeliveryPlanNoTextEdit";
            this.DeliveryPlanNoTextEdit.Properties.ReadOnly = true;
            this.DeliveryPlanNoTextEdit.Size = new System.Drawing.Size(411, 30);
            this.DeliveryPlanNoTextEdit.StyleController = this.dataLayoutControl1;
            this.DeliveryPlanNoTextEdit.TabIndex = 5;
            // 
            // HandlerTextEdit
            // 
            this.HandlerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "Handler", true));
            this.HandlerTextEdit.Location = new System.Drawing.Point(197, 94);
            this.HandlerTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.HandlerTextEdit.Name = "HandlerTextEdit";
            this.HandlerTextEdit.Size = new System.Drawing.Size(799, 30);
            this.HandlerTextEdit.StyleController = this.dataLayoutControl1;
            this.HandlerTextEdit.TabIndex = 7;
            // 
            // PlanDeliveryDateDateEdit
            // 
            this.PlanDeliveryDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "PlanDeliveryDate", true));
            this.PlanDeliveryDateDateEdit.EditValue = null;
            this.PlanDeliveryDateDateEdit.Location = new System.Drawing.Point(17, 169);
            this.PlanDeliveryDateDateEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PlanDeliveryDateDateEdit.Name = "PlanDeliveryDateDateEdit";
            this.PlanDeliveryDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PlanDeliveryDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PlanDeliveryDateDateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.PlanDeliveryDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PlanDeliveryDateDateEdit.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.PlanDeliveryDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PlanDeliveryDateDateEdit.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.PlanDeliveryDateDateEdit.Size = new System.Drawing.Size(411, 30);
            this.PlanDeliveryDateDateEdit.StyleController = this.dataLayoutControl1;
            this.PlanDeliveryDateDateEdit.TabIndex = 8;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(444, 231);
            this.RemarkTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(405, 30);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 10;
            // 
            // AuditorTextEdit
            // 
            this.AuditorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "Auditor", true));
            this.AuditorTextEdit.Location = new System.Drawing.Point(197, 245);
            this.AuditorTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AuditorTextEdit.Name = "AuditorTextEdit";
            this.AuditorTextEdit.Size = new System.Drawing.Size(799, 30);
            this.AuditorTextEdit.StyleController = this.dataLayoutControl1;
            this.AuditorTextEdit.TabIndex = 11;
            // 
            // IsAuditCheckEdit
            // 
            this.IsAuditCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "IsAudit", true));
            this.IsAuditCheckEdit.Location = new System.Drawing.Point(17, 321);
            this.IsAuditCheckEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IsAuditCheckEdit.Name = "IsAuditCheckEdit";
            this.IsAuditCheckEdit.Properties.Caption = "Is Audit";
            this.IsAuditCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsAuditCheckEdit.Size = new System.Drawing.Size(979, 28);
            this.IsAuditCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsAuditCheckEdit.TabIndex = 12;
            // 
            // AuditDateDateEdit
            // 
            this.AuditDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "AuditDate", true));
            this.AuditDateDateEdit.EditValue = null;
            this.AuditDateDateEdit.Location = new System.Drawing.Point(197, 283);
            this.AuditDateDateEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AuditDateDateEdit.Name = "AuditDateDateEdit";
            this.AuditDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AuditDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AuditDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AuditDateDateEdit.Size = new System.Drawing.Size(799, 30);
            this.AuditDateDateEdit.StyleController = this.dataLayoutControl1;
            this.AuditDateDateEdit.TabIndex = 13;
            // 
            // TripsTextEdit
            // 
            this.TripsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "Trips", true));
            this.TripsTextEdit.Location = new System.Drawing.Point(17, 231);
            this.TripsTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TripsTextEdit.Name = "TripsTextEdit";
            this.TripsTextEdit.Size = new System.Drawing.Size(411, 30);
            this.TripsTextEdit.StyleController = this.dataLayoutControl1;
            this.TripsTextEdit.TabIndex = 14;
            // 
            // IsRejectCheckEdit
            // 
            this.IsRejectCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "IsReject", true));
            this.IsRejectCheckEdit.Location = new System.Drawing.Point(17, 695);
            this.IsRejectCheckEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IsRejectCheckEdit.Name = "IsRejectCheckEdit";
            this.IsRejectCheckEdit.Properties.Caption = "Is Reject";
            this.IsRejectCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsRejectCheckEdit.Size = new System.Drawing.Size(979, 28);
            this.IsRejectCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsRejectCheckEdit.TabIndex = 22;
            // 
            // RejectorTextEdit
            // 
            this.RejectorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "Rejector", true));
            this.RejectorTextEdit.Location = new System.Drawing.Point(197, 622);
            this.RejectorTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RejectorTextEdit.Name = "RejectorTextEdit";
            this.RejectorTextEdit.Size = new System.Drawing.Size(799, 30);
            this.RejectorTextEdit.StyleController = this.dataLayoutControl1;
            this.RejectorTextEdit.TabIndex = 23;
            // 
            // RejectDateDateEdit
            // 
            this.RejectDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "RejectDate", true));
            this.RejectDateDateEdit.EditValue = null;
            this.RejectDateDateEdit.Location = new System.Drawing.Point(197, 660);
            this.RejectDateDateEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RejectDateDateEdit.Name = "RejectDateDateEdit";
            this.RejectDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RejectDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejectDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RejectDateDateEdit.Size = new System.Drawing.Size(799, 30);
            this.RejectDateDateEdit.StyleController = this.dataLayoutControl1;
            this.RejectDateDateEdit.TabIndex = 24;
            // 
            // LicensePlateNoTextEdit
            // 
            this.LicensePlateNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "LicensePlateNo", true));
            this.LicensePlateNoTextEdit.Location = new System.Drawing.Point(444, 45);
            this.LicensePlateNoTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LicensePlateNoTextEdit.Name = "LicensePlateNoTextEdit";
            this.LicensePlateNoTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.LicensePlateNoTextEdit.Size = new System.Drawing.Size(405, 30);
            this.LicensePlateNoTextEdit.StyleController = this.dataLayoutControl1;
            this.LicensePlateNoTextEdit.TabIndex = 25;
            // 
            // DriverTextEdit
            // 
            this.DriverTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "Driver", true));
            this.DriverTextEdit.Location = new System.Drawing.Point(17, 107);
            this.DriverTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DriverTextEdit.Name = "DriverTextEdit";
            this.DriverTextEdit.Size = new System.Drawing.Size(411, 30);
            this.DriverTextEdit.StyleController = this.dataLayoutControl1;
            this.DriverTextEdit.TabIndex = 26;
            // 
            // DriverTelTextEdit
            // 
            this.DriverTelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "DriverTel", true));
            this.DriverTelTextEdit.Location = new System.Drawing.Point(444, 107);
            this.DriverTelTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DriverTelTextEdit.Name = "DriverTelTextEdit";
            this.DriverTelTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DriverTelTextEdit.Size = new System.Drawing.Size(405, 30);
            this.DriverTelTextEdit.StyleController = this.dataLayoutControl1;
            this.DriverTelTextEdit.TabIndex = 27;
            // 
            // ItemForIsAudit
            // 
            this.ItemForIsAudit.Control = this.IsAuditCheckEdit;
            this.ItemForIsAudit.Location = new System.Drawing.Point(0, 192);
            this.ItemForIsAudit.Name = "ItemForIsAudit";
            this.ItemForIsAudit.Size = new System.Drawing.Size(689, 22);
            this.ItemForIsAudit.Text = "Is Audit";
            this.ItemForIsAudit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsAudit.TextVisible = false;
            // 
            // ItemForIsReject
            // 
            this.ItemForIsReject.Control = this.IsRejectCheckEdit;
            this.ItemForIsReject.Location = new System.Drawing.Point(0, 430);
            this.ItemForIsReject.Name = "ItemForIsReject";
            this.ItemForIsReject.Size = new System.Drawing.Size(689, 22);
            this.ItemForIsReject.Text = "Is Reject";
            this.ItemForIsReject.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsReject.TextVisible = false;
            // 
            // ItemForId
            // 
            this.ItemForId.Control = this.IdTextEdit;
            this.ItemForId.Location = new System.Drawing.Point(0, 0);
            this.ItemForId.Name = "ItemForId";
            this.ItemForId.Size = new System.Drawing.Size(689, 24);
            this.ItemForId.Text = "Id";
            this.ItemForId.TextSize = new System.Drawing.Size(176, 22);
            // 
            // ItemForHandler
            // 
            this.ItemForHandler.Control = this.HandlerTextEdit;
            this.ItemForHandler.Location = new System.Drawing.Point(0, 48);
            this.ItemForHandler.Name = "ItemForHandler";
            this.ItemForHandler.Size = new System.Drawing.Size(689, 24);
            this.ItemForHandler.Text = "Handler";
            this.ItemForHandler.TextSize = new System.Drawing.Size(176, 22);
            // 
            // ItemForAuditor
            // 
            this.ItemForAuditor.Control = this.AuditorTextEdit;
            this.ItemForAuditor.Location = new System.Drawing.Point(0, 144);
            this.ItemForAuditor.Name = "ItemForAuditor";
            this.ItemForAuditor.Size = new System.Drawing.Size(689, 24);
            this.ItemForAuditor.Text = "Auditor";
            this.ItemForAuditor.TextSize = new System.Drawing.Size(176, 22);
            // 
            // ItemForAuditDate
            // 
            this.ItemForAuditDate.Control = this.AuditDateDateEdit;
            this.ItemForAuditDate.Location = new System.Drawing.Point(0, 144);
            this.ItemForAuditDate.Name = "ItemForAuditDate";
            this.ItemForAuditDate.Size = new System.Drawing.Size(689, 48);
            this.ItemForAuditDate.Text = "Audit Date";
            this.ItemForAuditDate.TextSize = new System.Drawing.Size(176, 22);
            // 
            // ItemForRejector
            // 
            this.ItemForRejector.Control = this.RejectorTextEdit;
            this.ItemForRejector.Location = new System.Drawing.Point(0, 384);
            this.ItemForRejector.Name = "ItemForRejector";
            this.ItemForRejector.Size = new System.Drawing.Size(689, 24);
            this.ItemForRejector.Text = "Rejector";
            this.ItemForRejector.TextSize = new System.Drawing.Size(176, 22);
            // 
            // ItemForRejectDate
            // 
            this.ItemForRejectDate.Control = this.RejectDateDateEdit;
            this.ItemForRejectDate.Location = new System.Drawing.Point(0, 384);
            this.ItemForRejectDate.Name = "ItemForRejectDate";
            this.ItemForRejectDate.Size = new System.Drawing.Size(689, 59);
            this.ItemForRejectDate.Text = "Reject Date";
            this.ItemForRejectDate.TextSize = new System.Drawing.Size(176, 22);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(866, 524);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDeliveryPlanNo,
            this.ItemForPlanDeliveryDate,
            this.ItemForTrips,
            this.ItemDriver,
            this.ItemLicensePlateNo,
            this.ItemDriverTel,
            this.ItemForDelivererId,
            this.emptySpaceItem1,
            this.ItemForRemark,
            this.ItemForMileage,
            this.ItemForDeliveryFee,
            this.ItemForUpstairsFee,
            this.ItemForHandlingFee,
            this.ItemForSortingCharge,
            this.ItemForOtherFee,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(838, 492);
            // 
            // ItemForDeliveryPlanNo
            // 
            this.ItemForDeliveryPlanNo.Control = this.DeliveryPlanNoTextEdit;
            this.ItemForDeliveryPlanNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForDeliveryPlanNo.Name = "ItemForDeliveryPlanNo";
            this.ItemForDeliveryPlanNo.Size = new System.Drawing.Size(417, 62);
            this.ItemForDeliveryPlanNo.Text = "Delivery Plan No";
            this.ItemForDeliveryPlanNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDeliveryPlanNo.TextSize = new System.Drawing.Size(143, 22);
            // 
            // ItemForPlanDeliveryDate
            // 
            this.ItemForPlanDeliveryDate.Control = this.PlanDeliveryDateDateEdit;
            this.ItemForPlanDeliveryDate.Location = new System.Drawing.Point(0, 124);
            this.ItemForPlanDeliveryDate.Name = "ItemForPlanDeliveryDate";
            this.ItemForPlanDeliveryDate.Size = new System.Drawing.Size(417, 62);
            this.ItemForPlanDeliveryDate.Text = "Plan Delivery Date";
            this.ItemForPlanDeliveryDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPlanDeliveryDate.TextSize = new System.Drawing.Size(143, 22);
            // 
            // ItemForTrips
            // 
            this.ItemForTrips.Control = this.TripsTextEdit;
            this.ItemForTrips.Location = new System.Drawing.Point(0, 186);
            this.ItemForTrips.Name = "ItemForTrips";
            this.ItemForTrips.Size = new System.Drawing.Size(417, 62);
            this.ItemForTrips.Text = "Trips";
            this.ItemForTrips.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTrips.TextSize = new System.Drawing.Size(143, 22);
            // 
            // ItemDriver
            // 
            this.ItemDriver.Control = this.DriverTextEdit;
            this.ItemDriver.Location = new System.Drawing.Point(0, 62);
            this.ItemDriver.Name = "ItemDriver";
            this.ItemDriver.Size = new System.Drawing.Size(417, 62);
            this.ItemDriver.Text = "Driver";
            this.ItemDriver.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDriver.TextSize = new System.Drawing.Size(143, 22);
            // 
            // ItemLicensePlateNo
            // 
            this.ItemLicensePlateNo.Control = this.LicensePlateNoTextEdit;
            this.ItemLicensePlateNo.Location = new System.Drawing.Point(427, 0);
            this.ItemLicensePlateNo.Name = "ItemLicensePlateNo";
            this.ItemLicensePlateNo.Size = new System.Drawing.Size(411, 62);
            this.ItemLicensePlateNo.Text = "License Plate No";
            this.ItemLicensePlateNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemLicensePlateNo.TextSize = new System.Drawing.Size(143, 22);
            // 
            // ItemDriverTel
            // 
            this.ItemDriverTel.Control = this.DriverTelTextEdit;
            this.ItemDriverTel.Location = new System.Drawing.Point(427, 62);
            this.ItemDriverTel.Name = "ItemDriverTel";
            this.ItemDriverTel.Size = new System.Drawing.Size(411, 62);
            this.ItemDriverTel.Text = "Driver Tel";
            this.ItemDriverTel.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemDriverTel.TextSize = new System.Drawing.Size(143, 22);
            // 
            // ItemForDelivererId
            // 
            this.ItemForDelivererId.Control = this.lookUpEdit1;
            this.ItemForDelivererId.Location = new System.Drawing.Point(427, 124);
            this.ItemForDelivererId.Name = "ItemForDelivererId";
            this.ItemForDelivererId.Size = new System.Drawing.Size(411, 62);
            this.ItemForDelivererId.Text = "DelivererId";
            this.ItemForDelivererId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDelivererId.TextSize = new System.Drawing.Size(143, 22);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 434);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(838, 58);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(427, 186);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(411, 62);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemark.TextSize = new System.Drawing.Size(143, 22);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(618, 549);
            this.Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(130, 36);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(756, 549);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(136, 36);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // MileageTextEdit
            // 
            this.MileageTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "Mileage", true));
            this.MileageTextEdit.Location = new System.Drawing.Point(17, 293);
            this.MileageTextEdit.Name = "MileageTextEdit";
            this.MileageTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MileageTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MileageTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MileageTextEdit.Properties.Mask.EditMask = "G";
            this.MileageTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MileageTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MileageTextEdit.Size = new System.Drawing.Size(412, 30);
            this.MileageTextEdit.StyleController = this.dataLayoutControl1;
            this.MileageTextEdit.TabIndex = 30;
            // 
            // ItemForMileage
            // 
            this.ItemForMileage.Control = this.MileageTextEdit;
            this.ItemForMileage.Location = new System.Drawing.Point(0, 248);
            this.ItemForMileage.Name = "ItemForMileage";
            this.ItemForMileage.Size = new System.Drawing.Size(418, 62);
            this.ItemForMileage.Text = "Mileage";
            this.ItemForMileage.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMileage.TextSize = new System.Drawing.Size(143, 22);
            // 
            // DeliveryFeeTextEdit
            // 
            this.DeliveryFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "DeliveryFee", true));
            this.DeliveryFeeTextEdit.Location = new System.Drawing.Point(445, 293);
            this.DeliveryFeeTextEdit.Name = "DeliveryFeeTextEdit";
            this.DeliveryFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DeliveryFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DeliveryFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DeliveryFeeTextEdit.Properties.Mask.EditMask = "G";
            this.DeliveryFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DeliveryFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DeliveryFeeTextEdit.Size = new System.Drawing.Size(404, 30);
            this.DeliveryFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.DeliveryFeeTextEdit.TabIndex = 31;
            // 
            // ItemForDeliveryFee
            // 
            this.ItemForDeliveryFee.Control = this.DeliveryFeeTextEdit;
            this.ItemForDeliveryFee.Location = new System.Drawing.Point(428, 248);
            this.ItemForDeliveryFee.Name = "ItemForDeliveryFee";
            this.ItemForDeliveryFee.Size = new System.Drawing.Size(410, 62);
            this.ItemForDeliveryFee.Text = "Delivery Fee";
            this.ItemForDeliveryFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDeliveryFee.TextSize = new System.Drawing.Size(143, 22);
            // 
            // UpstairsFeeTextEdit
            // 
            this.UpstairsFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "UpstairsFee", true));
            this.UpstairsFeeTextEdit.Location = new System.Drawing.Point(17, 355);
            this.UpstairsFeeTextEdit.Name = "UpstairsFeeTextEdit";
            this.UpstairsFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.UpstairsFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.UpstairsFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.UpstairsFeeTextEdit.Properties.Mask.EditMask = "G";
            this.UpstairsFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.UpstairsFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.UpstairsFeeTextEdit.Size = new System.Drawing.Size(412, 30);
            this.UpstairsFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.UpstairsFeeTextEdit.TabIndex = 32;
            // 
            // ItemForUpstairsFee
            // 
            this.ItemForUpstairsFee.Control = this.UpstairsFeeTextEdit;
            this.ItemForUpstairsFee.Location = new System.Drawing.Point(0, 310);
            this.ItemForUpstairsFee.Name = "ItemForUpstairsFee";
            this.ItemForUpstairsFee.Size = new System.Drawing.Size(418, 62);
            this.ItemForUpstairsFee.Text = "Upstairs Fee";
            this.ItemForUpstairsFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUpstairsFee.TextSize = new System.Drawing.Size(143, 22);
            // 
            // HandlingFeeTextEdit
            // 
            this.HandlingFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "HandlingFee", true));
            this.HandlingFeeTextEdit.Location = new System.Drawing.Point(445, 355);
            this.HandlingFeeTextEdit.Name = "HandlingFeeTextEdit";
            this.HandlingFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.HandlingFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HandlingFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.HandlingFeeTextEdit.Properties.Mask.EditMask = "G";
            this.HandlingFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.HandlingFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.HandlingFeeTextEdit.Size = new System.Drawing.Size(404, 30);
            this.HandlingFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.HandlingFeeTextEdit.TabIndex = 33;
            // 
            // ItemForHandlingFee
            // 
            this.ItemForHandlingFee.Control = this.HandlingFeeTextEdit;
            this.ItemForHandlingFee.Location = new System.Drawing.Point(428, 310);
            this.ItemForHandlingFee.Name = "ItemForHandlingFee";
            this.ItemForHandlingFee.Size = new System.Drawing.Size(410, 62);
            this.ItemForHandlingFee.Text = "Handling Fee";
            this.ItemForHandlingFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHandlingFee.TextSize = new System.Drawing.Size(143, 22);
            // 
            // SortingChargeTextEdit
            // 
            this.SortingChargeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "SortingCharge", true));
            this.SortingChargeTextEdit.Location = new System.Drawing.Point(17, 417);
            this.SortingChargeTextEdit.Name = "SortingChargeTextEdit";
            this.SortingChargeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SortingChargeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SortingChargeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SortingChargeTextEdit.Properties.Mask.EditMask = "G";
            this.SortingChargeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SortingChargeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SortingChargeTextEdit.Size = new System.Drawing.Size(412, 30);
            this.SortingChargeTextEdit.StyleController = this.dataLayoutControl1;
            this.SortingChargeTextEdit.TabIndex = 34;
            // 
            // ItemForSortingCharge
            // 
            this.ItemForSortingCharge.Control = this.SortingChargeTextEdit;
            this.ItemForSortingCharge.Location = new System.Drawing.Point(0, 372);
            this.ItemForSortingCharge.Name = "ItemForSortingCharge";
            this.ItemForSortingCharge.Size = new System.Drawing.Size(418, 62);
            this.ItemForSortingCharge.Text = "Sorting Charge";
            this.ItemForSortingCharge.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSortingCharge.TextSize = new System.Drawing.Size(143, 22);
            // 
            // OtherFeeTextEdit
            // 
            this.OtherFeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_deliveryPlan, "OtherFee", true));
            this.OtherFeeTextEdit.Location = new System.Drawing.Point(445, 417);
            this.OtherFeeTextEdit.Name = "OtherFeeTextEdit";
            this.OtherFeeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OtherFeeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OtherFeeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OtherFeeTextEdit.Properties.Mask.EditMask = "G";
            this.OtherFeeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OtherFeeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OtherFeeTextEdit.Size = new System.Drawing.Size(404, 30);
            this.OtherFeeTextEdit.StyleController = this.dataLayoutControl1;
            this.OtherFeeTextEdit.TabIndex = 35;
            // 
            // ItemForOtherFee
            // 
            this.ItemForOtherFee.Control = this.OtherFeeTextEdit;
            this.ItemForOtherFee.Location = new System.Drawing.Point(428, 372);
            this.ItemForOtherFee.Name = "ItemForOtherFee";
            this.ItemForOtherFee.Size = new System.Drawing.Size(410, 62);
            this.ItemForOtherFee.Text = "Other Fee";
            this.ItemForOtherFee.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOtherFee.TextSize = new System.Drawing.Size(143, 22);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(417, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 248);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(418, 248);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 186);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DeliveryPlanDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 619);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DeliveryPlanDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DeliveryPlanDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_deliveryPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryPlanNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandlerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanDeliveryDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanDeliveryDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAuditCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuditDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TripsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRejectCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RejectDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicensePlateNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriverTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriverTelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuditDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRejectDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLicensePlateNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDriverTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDelivererId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MileageTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMileage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpstairsFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpstairsFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandlingFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandlingFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortingChargeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSortingCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherFeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOtherFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.BindingSource bindingSource_deliveryPlan;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit IdTextEdit;
        private DevExpress.XtraEditors.TextEdit DeliveryPlanNoTextEdit;
        private DevExpress.XtraEditors.TextEdit HandlerTextEdit;
        private DevExpress.XtraEditors.DateEdit PlanDeliveryDateDateEdit;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraEditors.TextEdit AuditorTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsAuditCheckEdit;
        private DevExpress.XtraEditors.DateEdit AuditDateDateEdit;
        private DevExpress.XtraEditors.TextEdit TripsTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsRejectCheckEdit;
        private DevExpress.XtraEditors.TextEdit RejectorTextEdit;
        private DevExpress.XtraEditors.DateEdit RejectDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAudit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsReject;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliveryPlanNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandler;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPlanDeliveryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAuditor;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAuditDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTrips;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRejector;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRejectDate;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit LicensePlateNoTextEdit;
        private DevExpress.XtraEditors.TextEdit DriverTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemLicensePlateNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemDriver;
        private DevExpress.XtraEditors.TextEdit DriverTelTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemDriverTel;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDelivererId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit MileageTextEdit;
        private DevExpress.XtraEditors.TextEdit DeliveryFeeTextEdit;
        private DevExpress.XtraEditors.TextEdit UpstairsFeeTextEdit;
        private DevExpress.XtraEditors.TextEdit HandlingFeeTextEdit;
        private DevExpress.XtraEditors.TextEdit SortingChargeTextEdit;
        private DevExpress.XtraEditors.TextEdit OtherFeeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMileage;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliveryFee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpstairsFee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandlingFee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSortingCharge;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOtherFee;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
