namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Machines
{
    partial class MachineDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Fentavan.iShare.Client.Forms.ProductionScheduling.Machines.ViewModel.MachineViewModel machineViewModel1 = new Fentavan.iShare.Client.Forms.ProductionScheduling.Machines.ViewModel.MachineViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.MDCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.MDNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WorkShopNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MachCapacityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WorkPointTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OperationIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.WGCodeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMDCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWorkShopName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWorkPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMDName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMachCapacity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOperationId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWGCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.ItemForOptiStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.OptiStatusTextEdit = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MDCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkShopNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachCapacityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkPointTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WGCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMDCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkShopName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMDName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWGCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptiStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptiStatusTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.MDCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MDNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WorkShopNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MachCapacityTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WorkPointTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OperationIdLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.WGCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptiStatusTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(17, -2);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(670, 0, 975, 600);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(837, 501);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // MDCodeTextEdit
            // 
            this.MDCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MDCode", true));
            this.MDCodeTextEdit.Location = new System.Drawing.Point(12, 37);
            this.MDCodeTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MDCodeTextEdit.Name = "MDCodeTextEdit";
            this.MDCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.MDCodeTextEdit.Size = new System.Drawing.Size(400, 30);
            this.MDCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.MDCodeTextEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            machineViewModel1.Id = new System.Guid("00000000-0000-0000-0000-000000000000");
            machineViewModel1.MachCapacity = 0D;
            machineViewModel1.MDCode = null;
            machineViewModel1.MDName = null;
            machineViewModel1.OperationId = null;
            machineViewModel1.OptiStatus = 0;
            machineViewModel1.WGCode = null;
            machineViewModel1.WorkPoint = null;
            machineViewModel1.WorkShopName = null;
            this.bindingSource1.DataSource = machineViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // MDNameTextEdit
            // 
            this.MDNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MDName", true));
            this.MDNameTextEdit.Location = new System.Drawing.Point(430, 37);
            this.MDNameTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MDNameTextEdit.Name = "MDNameTextEdit";
            this.MDNameTextEdit.Size = new System.Drawing.Size(395, 30);
            this.MDNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MDNameTextEdit.TabIndex = 5;
            // 
            // WorkShopNameTextEdit
            // 
            this.WorkShopNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WorkShopName", true));
            this.WorkShopNameTextEdit.Location = new System.Drawing.Point(12, 96);
            this.WorkShopNameTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.WorkShopNameTextEdit.Name = "WorkShopNameTextEdit";
            this.WorkShopNameTextEdit.Size = new System.Drawing.Size(400, 30);
            this.WorkShopNameTextEdit.StyleController = this.dataLayoutControl1;
            this.WorkShopNameTextEdit.TabIndex = 6;
            // 
            // MachCapacityTextEdit
            // 
            this.MachCapacityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MachCapacity", true));
            this.MachCapacityTextEdit.Location = new System.Drawing.Point(430, 96);
            this.MachCapacityTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MachCapacityTextEdit.Name = "MachCapacityTextEdit";
            this.MachCapacityTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MachCapacityTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MachCapacityTextEdit.Properties.DisplayFormat.FormatString = "0.00";
            this.MachCapacityTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MachCapacityTextEdit.Size = new System.Drawing.Size(395, 30);
            this.MachCapacityTextEdit.StyleController = this.dataLayoutControl1;
            this.MachCapacityTextEdit.TabIndex = 7;
            // 
            // WorkPointTextEdit
            // 
            this.WorkPointTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WorkPoint", true));
            this.WorkPointTextEdit.Location = new System.Drawing.Point(12, 155);
            this.WorkPointTextEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.WorkPointTextEdit.Name = "WorkPointTextEdit";
            this.WorkPointTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WorkPointTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WorkPointTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WorkPointTextEdit.Properties.DisplayFormat.FormatString = "0.00";
            this.WorkPointTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WorkPointTextEdit.Size = new System.Drawing.Size(400, 30);
            this.WorkPointTextEdit.StyleController = this.dataLayoutControl1;
            this.WorkPointTextEdit.TabIndex = 8;
            // 
            // OperationIdLookUpEdit
            // 
            this.OperationIdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OperationId", true));
            this.OperationIdLookUpEdit.Location = new System.Drawing.Point(430, 155);
            this.OperationIdLookUpEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.OperationIdLookUpEdit.Name = "OperationIdLookUpEdit";
            this.OperationIdLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OperationIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperationIdLookUpEdit.Properties.NullText = "";
            this.OperationIdLookUpEdit.Size = new System.Drawing.Size(395, 30);
            this.OperationIdLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OperationIdLookUpEdit.TabIndex = 9;
            // 
            // WGCodeTextEdit
            // 
            this.WGCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WGCode", true));
            this.WGCodeTextEdit.Location = new System.Drawing.Point(12, 214);
            this.WGCodeTextEdit.Margin = new System.Windows.Forms.Padding(6);
            this.WGCodeTextEdit.Name = "WGCodeTextEdit";
            this.WGCodeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WGCodeTextEdit.Properties.NullText = "";
            this.WGCodeTextEdit.Size = new System.Drawing.Size(400, 30);
            this.WGCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.WGCodeTextEdit.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(837, 501);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMDCode,
            this.ItemForWorkShopName,
            this.ItemForWorkPoint,
            this.ItemForMDName,
            this.ItemForMachCapacity,
            this.ItemForOperationId,
            this.ItemForWGCode,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.ItemForOptiStatus});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(817, 481);
            // 
            // ItemForMDCode
            // 
            this.ItemForMDCode.Control = this.MDCodeTextEdit;
            this.ItemForMDCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForMDCode.Name = "ItemForMDCode";
            this.ItemForMDCode.Size = new System.Drawing.Size(404, 59);
            this.ItemForMDCode.Text = "MD Code";
            this.ItemForMDCode.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForMDCode.TextSize = new System.Drawing.Size(138, 22);
            // 
            // ItemForWorkShopName
            // 
            this.ItemForWorkShopName.Control = this.WorkShopNameTextEdit;
            this.ItemForWorkShopName.Location = new System.Drawing.Point(0, 59);
            this.ItemForWorkShopName.Name = "ItemForWorkShopName";
            this.ItemForWorkShopName.Size = new System.Drawing.Size(404, 59);
            this.ItemForWorkShopName.Text = "Work Shop Name";
            this.ItemForWorkShopName.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForWorkShopName.TextSize = new System.Drawing.Size(138, 22);
            // 
            // ItemForWorkPoint
            // 
            this.ItemForWorkPoint.Control = this.WorkPointTextEdit;
            this.ItemForWorkPoint.Location = new System.Drawing.Point(0, 118);
            this.ItemForWorkPoint.Name = "ItemForWorkPoint";
            this.ItemForWorkPoint.Size = new System.Drawing.Size(404, 59);
            this.ItemForWorkPoint.Text = "Work Point";
            this.ItemForWorkPoint.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForWorkPoint.TextSize = new System.Drawing.Size(138, 22);
            // 
            // ItemForMDName
            // 
            this.ItemForMDName.Control = this.MDNameTextEdit;
            this.ItemForMDName.Location = new System.Drawing.Point(418, 0);
            this.ItemForMDName.Name = "ItemForMDName";
            this.ItemForMDName.Size = new System.Drawing.Size(399, 59);
            this.ItemForMDName.Text = "MD Name";
            this.ItemForMDName.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForMDName.TextSize = new System.Drawing.Size(138, 22);
            // 
            // ItemForMachCapacity
            // 
            this.ItemForMachCapacity.Control = this.MachCapacityTextEdit;
            this.ItemForMachCapacity.Location = new System.Drawing.Point(418, 59);
            this.ItemForMachCapacity.Name = "ItemForMachCapacity";
            this.ItemForMachCapacity.Size = new System.Drawing.Size(399, 59);
            this.ItemForMachCapacity.Text = "Mach Capacity";
            this.ItemForMachCapacity.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForMachCapacity.TextSize = new System.Drawing.Size(138, 22);
            // 
            // ItemForOperationId
            // 
            this.ItemForOperationId.Control = this.OperationIdLookUpEdit;
            this.ItemForOperationId.Location = new System.Drawing.Point(418, 118);
            this.ItemForOperationId.Name = "ItemForOperationId";
            this.ItemForOperationId.Size = new System.Drawing.Size(399, 59);
            this.ItemForOperationId.Text = "Operation Id";
            this.ItemForOperationId.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForOperationId.TextSize = new System.Drawing.Size(138, 22);
            // 
            // ItemForWGCode
            // 
            this.ItemForWGCode.Control = this.WGCodeTextEdit;
            this.ItemForWGCode.Location = new System.Drawing.Point(0, 177);
            this.ItemForWGCode.Name = "ItemForWGCode";
            this.ItemForWGCode.Size = new System.Drawing.Size(404, 304);
            this.ItemForWGCode.Text = "WG Code";
            this.ItemForWGCode.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForWGCode.TextSize = new System.Drawing.Size(138, 22);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(418, 236);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(399, 245);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(404, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 481);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(614, 517);
            this.Close.Margin = new System.Windows.Forms.Padding(9);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(240, 80);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click_1);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(339, 517);
            this.Save.Margin = new System.Windows.Forms.Padding(9);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(240, 80);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click_1);
            // 
            // ItemForOptiStatus
            // 
            this.ItemForOptiStatus.Control = this.OptiStatusTextEdit;
            this.ItemForOptiStatus.Location = new System.Drawing.Point(418, 177);
            this.ItemForOptiStatus.Name = "ItemForOptiStatus";
            this.ItemForOptiStatus.Size = new System.Drawing.Size(399, 59);
            this.ItemForOptiStatus.Text = "Opti Status";
            this.ItemForOptiStatus.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForOptiStatus.TextSize = new System.Drawing.Size(138, 22);
            // 
            // OptiStatusTextEdit
            // 
            this.OptiStatusTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OptiStatus", true));
            this.OptiStatusTextEdit.Location = new System.Drawing.Point(430, 214);
            this.OptiStatusTextEdit.Name = "OptiStatusTextEdit";
            this.OptiStatusTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OptiStatusTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OptiStatusTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptiStatusTextEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.OptiStatusTextEdit.Properties.Mask.EditMask = "N0";
            this.OptiStatusTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OptiStatusTextEdit.Size = new System.Drawing.Size(395, 30);
            this.OptiStatusTextEdit.StyleController = this.dataLayoutControl1;
            this.OptiStatusTextEdit.TabIndex = 11;
            // 
            // MachineDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 618);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "MachineDialog";
            this.Text = "MachineDialog";
            this.Shown += new System.EventHandler(this.MachineDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MDCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkShopNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachCapacityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkPointTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WGCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMDCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkShopName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMDName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWGCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptiStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptiStatusTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit MDCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit MDNameTextEdit;
        private DevExpress.XtraEditors.TextEdit WorkShopNameTextEdit;
        private DevExpress.XtraEditors.TextEdit MachCapacityTextEdit;
        private DevExpress.XtraEditors.TextEdit WorkPointTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMDCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMDName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWorkShopName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachCapacity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWorkPoint;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        public DevExpress.XtraLayout.LayoutControlItem ItemForOperationId;
        public DevExpress.XtraEditors.LookUpEdit OperationIdLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit WGCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWGCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptiStatus;
        private DevExpress.XtraEditors.SpinEdit OptiStatusTextEdit;
    }
}
