namespace Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes
{
    partial class PurchaseCycleTypeDialog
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
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.CyclesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OrderTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PurchaseCycleCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsCheckedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCycles = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPurchaseCycleCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsChecked = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource_PurchaseCycleType = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CyclesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseCycleCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseCycleCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PurchaseCycleType)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(311, 178);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 12;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(216, 178);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 11;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.CyclesTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PurchaseCycleCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsCheckedCheckEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_PurchaseCycleType;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsEnable});
            this.dataLayoutControl1.Location = new System.Drawing.Point(23, 19);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(842, 180, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(375, 141);
            this.dataLayoutControl1.TabIndex = 13;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // CyclesTextEdit
            // 
            this.CyclesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PurchaseCycleType, "Cycles", true));
            this.CyclesTextEdit.Location = new System.Drawing.Point(12, 70);
            this.CyclesTextEdit.Name = "CyclesTextEdit";
            this.CyclesTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CyclesTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CyclesTextEdit.Properties.Mask.EditMask = "N0";
            this.CyclesTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CyclesTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CyclesTextEdit.Size = new System.Drawing.Size(180, 20);
            this.CyclesTextEdit.StyleController = this.dataLayoutControl1;
            this.CyclesTextEdit.TabIndex = 4;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PurchaseCycleType, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(314, 73);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.IsEnableCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IsEnableCheckEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(49, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 5;
            // 
            // OrderTypeTextEdit
            // 
            this.OrderTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PurchaseCycleType, "OrderType", true));
            this.OrderTypeTextEdit.Location = new System.Drawing.Point(201, 29);
            this.OrderTypeTextEdit.Name = "OrderTypeTextEdit";
            this.OrderTypeTextEdit.Size = new System.Drawing.Size(162, 20);
            this.OrderTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.OrderTypeTextEdit.TabIndex = 6;
            // 
            // PurchaseCycleCodeTextEdit
            // 
            this.PurchaseCycleCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PurchaseCycleType, "PurchaseCycleCode", true));
            this.PurchaseCycleCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.PurchaseCycleCodeTextEdit.Name = "PurchaseCycleCodeTextEdit";
            this.PurchaseCycleCodeTextEdit.Size = new System.Drawing.Size(180, 20);
            this.PurchaseCycleCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.PurchaseCycleCodeTextEdit.TabIndex = 7;
            // 
            // IsCheckedCheckEdit
            // 
            this.IsCheckedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_PurchaseCycleType, "IsChecked", true));
            this.IsCheckedCheckEdit.Location = new System.Drawing.Point(201, 70);
            this.IsCheckedCheckEdit.Name = "IsCheckedCheckEdit";
            this.IsCheckedCheckEdit.Properties.Caption = "";
            this.IsCheckedCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsCheckedCheckEdit.Size = new System.Drawing.Size(162, 18);
            this.IsCheckedCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsCheckedCheckEdit.TabIndex = 8;
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(186, 41);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(169, 48);
            this.ItemForIsEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 20, 0);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(113, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(375, 141);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCycles,
            this.ItemForPurchaseCycleCode,
            this.ItemForOrderType,
            this.ItemForIsChecked});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(355, 121);
            // 
            // ItemForCycles
            // 
            this.ItemForCycles.Control = this.CyclesTextEdit;
            this.ItemForCycles.Location = new System.Drawing.Point(0, 41);
            this.ItemForCycles.Name = "ItemForCycles";
            this.ItemForCycles.Size = new System.Drawing.Size(189, 80);
            this.ItemForCycles.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
            this.ItemForCycles.Text = "Cycles";
            this.ItemForCycles.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCycles.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForPurchaseCycleCode
            // 
            this.ItemForPurchaseCycleCode.Control = this.PurchaseCycleCodeTextEdit;
            this.ItemForPurchaseCycleCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForPurchaseCycleCode.Name = "ItemForPurchaseCycleCode";
            this.ItemForPurchaseCycleCode.Size = new System.Drawing.Size(189, 41);
            this.ItemForPurchaseCycleCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
            this.ItemForPurchaseCycleCode.Text = "Purchase Cycle Code";
            this.ItemForPurchaseCycleCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPurchaseCycleCode.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForOrderType
            // 
            this.ItemForOrderType.Control = this.OrderTypeTextEdit;
            this.ItemForOrderType.Location = new System.Drawing.Point(189, 0);
            this.ItemForOrderType.Name = "ItemForOrderType";
            this.ItemForOrderType.Size = new System.Drawing.Size(166, 41);
            this.ItemForOrderType.Text = "Order Type";
            this.ItemForOrderType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderType.TextSize = new System.Drawing.Size(113, 14);
            // 
            // ItemForIsChecked
            // 
            this.ItemForIsChecked.Control = this.IsCheckedCheckEdit;
            this.ItemForIsChecked.Location = new System.Drawing.Point(189, 41);
            this.ItemForIsChecked.Name = "ItemForIsChecked";
            this.ItemForIsChecked.Size = new System.Drawing.Size(166, 80);
            this.ItemForIsChecked.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForIsChecked.TextSize = new System.Drawing.Size(113, 14);
            // 
            // bindingSource_PurchaseCycleType
            // 
            this.bindingSource_PurchaseCycleType.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes.ViewModels.PurchaseCycleTypeViewModel);
            // 
            // PurchaseCycleTypeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 224);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Name = "PurchaseCycleTypeDialog";
            this.Load += new System.EventHandler(this.PurchaseCycleTypeDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CyclesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseCycleCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseCycleCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PurchaseCycleType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource bindingSource_PurchaseCycleType;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit CyclesTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraEditors.TextEdit OrderTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit PurchaseCycleCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCycles;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPurchaseCycleCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.CheckEdit IsCheckedCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsChecked;
    }
}
