namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    partial class ProjectOrderDeliveryPlanDialog
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource_projectOrderDeliveryPlan = new System.Windows.Forms.BindingSource(this.components);
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.TripsEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit131 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.DeliveryPlanNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PlanDeliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtTrips = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtBoxNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLogisticsCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDriverTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDeliveryPlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPlanDeliveryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_projectOrderDeliveryPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TripsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit131.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryPlanNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanDeliveryDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanDeliveryDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogisticsCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource_projectOrderDeliveryPlan
            // 
            this.bindingSource_projectOrderDeliveryPlan.DataSource = typeof(Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels.ProjectOrderDeliveryPlanViewModel);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(349, 219);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(91, 28);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(446, 219);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(95, 28);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.TripsEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit12);
            this.dataLayoutControl1.Controls.Add(this.textEdit131);
            this.dataLayoutControl1.Controls.Add(this.textEdit14);
            this.dataLayoutControl1.Controls.Add(this.textEdit15);
            this.dataLayoutControl1.Controls.Add(this.DeliveryPlanNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PlanDeliveryDateEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_projectOrderDeliveryPlan;
            this.dataLayoutControl1.Location = new System.Drawing.Point(23, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(656, 24, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(530, 199);
            this.dataLayoutControl1.TabIndex = 4;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // TripsEdit
            // 
            this.TripsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_projectOrderDeliveryPlan, "Trips", true));
            this.TripsEdit.Location = new System.Drawing.Point(267, 29);
            this.TripsEdit.Name = "TripsEdit";
            this.TripsEdit.Size = new System.Drawing.Size(251, 20);
            this.TripsEdit.StyleController = this.dataLayoutControl1;
            this.TripsEdit.TabIndex = 4;
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_projectOrderDeliveryPlan, "BoxNo", true));
            this.textEdit12.Location = new System.Drawing.Point(12, 70);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Size = new System.Drawing.Size(251, 20);
            this.textEdit12.StyleController = this.dataLayoutControl1;
            this.textEdit12.TabIndex = 4;
            // 
            // textEdit131
            // 
            this.textEdit131.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_projectOrderDeliveryPlan, "LogisticsCompany", true));
            this.textEdit131.Location = new System.Drawing.Point(12, 111);
            this.textEdit131.Name = "textEdit131";
            this.textEdit131.Size = new System.Drawing.Size(251, 20);
            this.textEdit131.StyleController = this.dataLayoutControl1;
            this.textEdit131.TabIndex = 4;
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_projectOrderDeliveryPlan, "Tel", true));
            this.textEdit14.Location = new System.Drawing.Point(267, 111);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Size = new System.Drawing.Size(251, 20);
            this.textEdit14.StyleController = this.dataLayoutControl1;
            this.textEdit14.TabIndex = 4;
            // 
            // textEdit15
            // 
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_projectOrderDeliveryPlan, "Remark", true));
            this.textEdit15.Location = new System.Drawing.Point(12, 152);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Size = new System.Drawing.Size(251, 20);
            this.textEdit15.StyleController = this.dataLayoutControl1;
            this.textEdit15.TabIndex = 4;
            // 
            // DeliveryPlanNoTextEdit
            // 
            this.DeliveryPlanNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_projectOrderDeliveryPlan, "DeliveryPlanNo", true));
            this.DeliveryPlanNoTextEdit.Location = new System.Drawing.Point(12, 29);
            this.DeliveryPlanNoTextEdit.Name = "DeliveryPlanNoTextEdit";
            this.DeliveryPlanNoTextEdit.Properties.ReadOnly = true;
            this.DeliveryPlanNoTextEdit.Size = new System.Drawing.Size(251, 20);
            this.DeliveryPlanNoTextEdit.StyleController = this.dataLayoutControl1;
            this.DeliveryPlanNoTextEdit.TabIndex = 4;
            // 
            // PlanDeliveryDateEdit
            // 
            this.PlanDeliveryDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_projectOrderDeliveryPlan, "PlanDeliveryDate", true));
            this.PlanDeliveryDateEdit.EditValue = null;
            this.PlanDeliveryDateEdit.Location = new System.Drawing.Point(267, 70);
            this.PlanDeliveryDateEdit.Name = "PlanDeliveryDateEdit";
            this.PlanDeliveryDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PlanDeliveryDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PlanDeliveryDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PlanDeliveryDateEdit.Size = new System.Drawing.Size(251, 20);
            this.PlanDeliveryDateEdit.StyleController = this.dataLayoutControl1;
            this.PlanDeliveryDateEdit.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.txtBoxNo,
            this.txtLogisticsCompany,
            this.txtRemark,
            this.txtDeliveryPlanNo,
            this.txtTrips,
            this.ItemForPlanDeliveryDate,
            this.txtDriverTel,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(530, 199);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtTrips
            // 
            this.txtTrips.Control = this.TripsEdit;
            this.txtTrips.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtTrips.CustomizationFormText = "layoutControlItem1";
            this.txtTrips.Location = new System.Drawing.Point(255, 0);
            this.txtTrips.Name = "txtTrips";
            this.txtTrips.Size = new System.Drawing.Size(255, 41);
            this.txtTrips.Text = "Trips";
            this.txtTrips.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtTrips.TextSize = new System.Drawing.Size(98, 14);
            // 
            // txtBoxNo
            // 
            this.txtBoxNo.Control = this.textEdit12;
            this.txtBoxNo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtBoxNo.CustomizationFormText = "layoutControlItem1";
            this.txtBoxNo.Location = new System.Drawing.Point(0, 41);
            this.txtBoxNo.Name = "txtBoxNo";
            this.txtBoxNo.Size = new System.Drawing.Size(255, 41);
            this.txtBoxNo.Text = "BoxNo";
            this.txtBoxNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtBoxNo.TextSize = new System.Drawing.Size(98, 14);
            // 
            // txtLogisticsCompany
            // 
            this.txtLogisticsCompany.Control = this.textEdit131;
            this.txtLogisticsCompany.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtLogisticsCompany.CustomizationFormText = "layoutControlItem1";
            this.txtLogisticsCompany.Location = new System.Drawing.Point(0, 82);
            this.txtLogisticsCompany.Name = "txtLogisticsCompany";
            this.txtLogisticsCompany.Size = new System.Drawing.Size(255, 41);
            this.txtLogisticsCompany.Text = "LogisticsCompany";
            this.txtLogisticsCompany.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtLogisticsCompany.TextSize = new System.Drawing.Size(98, 14);
            // 
            // txtDriverTel
            // 
            this.txtDriverTel.Control = this.textEdit14;
            this.txtDriverTel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtDriverTel.CustomizationFormText = "layoutControlItem1";
            this.txtDriverTel.Location = new System.Drawing.Point(255, 82);
            this.txtDriverTel.Name = "txtDriverTel";
            this.txtDriverTel.Size = new System.Drawing.Size(255, 41);
            this.txtDriverTel.Text = "DriverTel";
            this.txtDriverTel.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtDriverTel.TextSize = new System.Drawing.Size(98, 14);
            // 
            // txtRemark
            // 
            this.txtRemark.Control = this.textEdit15;
            this.txtRemark.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtRemark.CustomizationFormText = "layoutControlItem1";
            this.txtRemark.Location = new System.Drawing.Point(0, 123);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(255, 56);
            this.txtRemark.Text = "Remark";
            this.txtRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtRemark.TextSize = new System.Drawing.Size(98, 14);
            // 
            // txtDeliveryPlanNo
            // 
            this.txtDeliveryPlanNo.Control = this.DeliveryPlanNoTextEdit;
            this.txtDeliveryPlanNo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.txtDeliveryPlanNo.CustomizationFormText = "DeliveryPlanNo";
            this.txtDeliveryPlanNo.Location = new System.Drawing.Point(0, 0);
            this.txtDeliveryPlanNo.Name = "txtDeliveryPlanNo";
            this.txtDeliveryPlanNo.Size = new System.Drawing.Size(255, 41);
            this.txtDeliveryPlanNo.Text = "DeliveryPlanNo";
            this.txtDeliveryPlanNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtDeliveryPlanNo.TextSize = new System.Drawing.Size(98, 14);
            // 
            // ItemForPlanDeliveryDate
            // 
            this.ItemForPlanDeliveryDate.Control = this.PlanDeliveryDateEdit;
            this.ItemForPlanDeliveryDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForPlanDeliveryDate.CustomizationFormText = "Plan Delivery Date";
            this.ItemForPlanDeliveryDate.Location = new System.Drawing.Point(255, 41);
            this.ItemForPlanDeliveryDate.Name = "ItemForPlanDeliveryDate";
            this.ItemForPlanDeliveryDate.Size = new System.Drawing.Size(255, 41);
            this.ItemForPlanDeliveryDate.Text = "Plan Delivery Date";
            this.ItemForPlanDeliveryDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPlanDeliveryDate.TextSize = new System.Drawing.Size(98, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(255, 123);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(255, 56);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ProjectOrderDeliveryPlanDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 265);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Name = "ProjectOrderDeliveryPlanDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DeliveryPlanDialog";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_projectOrderDeliveryPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TripsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit131.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryPlanNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanDeliveryDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanDeliveryDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogisticsCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriverTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlanDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.BindingSource bindingSource_projectOrderDeliveryPlan;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit TripsEdit;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit131;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.TextEdit DeliveryPlanNoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem txtTrips;
        private DevExpress.XtraLayout.LayoutControlItem txtBoxNo;
        private DevExpress.XtraLayout.LayoutControlItem txtLogisticsCompany;
        private DevExpress.XtraLayout.LayoutControlItem txtDriverTel;
        private DevExpress.XtraLayout.LayoutControlItem txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem txtDeliveryPlanNo;
        private DevExpress.XtraEditors.DateEdit PlanDeliveryDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPlanDeliveryDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
