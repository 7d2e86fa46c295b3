namespace Fentavan.iShare.Client.Forms.SplitOrder.WorkShop
{
    partial class WorkShopDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource bindingSource_workshop;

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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.WSCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WSNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FactoryIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForWSCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWSName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFactoryId = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.WSWaterNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForWSWaterNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource_workshop = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WSCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WSNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FactoryIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWSCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWSName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFactoryId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WSWaterNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWSWaterNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_workshop)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.WSCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WSNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FactoryIdLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.WSWaterNumberTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_workshop;
            this.dataLayoutControl1.Location = new System.Drawing.Point(20, -3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(410, 196);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // WSCodeTextEdit
            // 
            this.WSCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_workshop, "WSCode", true));
            this.WSCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.WSCodeTextEdit.Name = "WSCodeTextEdit";
            this.WSCodeTextEdit.Size = new System.Drawing.Size(386, 20);
            this.WSCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.WSCodeTextEdit.TabIndex = 4;
            // 
            // WSNameTextEdit
            // 
            this.WSNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_workshop, "WSName", true));
            this.WSNameTextEdit.Location = new System.Drawing.Point(12, 70);
            this.WSNameTextEdit.Name = "WSNameTextEdit";
            this.WSNameTextEdit.Size = new System.Drawing.Size(386, 20);
            this.WSNameTextEdit.StyleController = this.dataLayoutControl1;
            this.WSNameTextEdit.TabIndex = 5;
            // 
            // FactoryIdLookUpEdit
            // 
            this.FactoryIdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_workshop, "FactoryId", true));
            this.FactoryIdLookUpEdit.Location = new System.Drawing.Point(12, 111);
            this.FactoryIdLookUpEdit.Name = "FactoryIdLookUpEdit";
            this.FactoryIdLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.FactoryIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FactoryIdLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", "Name1"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "Name2")});
            this.FactoryIdLookUpEdit.Properties.NullText = "";
            this.FactoryIdLookUpEdit.Size = new System.Drawing.Size(386, 20);
            this.FactoryIdLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FactoryIdLookUpEdit.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(410, 196);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForWSCode,
            this.ItemForWSName,
            this.ItemForFactoryId,
            this.ItemForWSWaterNumber});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(390, 176);
            // 
            // ItemForWSCode
            // 
            this.ItemForWSCode.Control = this.WSCodeTextEdit;
            this.ItemForWSCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForWSCode.Name = "ItemForWSCode";
            this.ItemForWSCode.Size = new System.Drawing.Size(390, 41);
            this.ItemForWSCode.Text = "WS Code";
            this.ItemForWSCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWSCode.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForWSName
            // 
            this.ItemForWSName.Control = this.WSNameTextEdit;
            this.ItemForWSName.Location = new System.Drawing.Point(0, 41);
            this.ItemForWSName.Name = "ItemForWSName";
            this.ItemForWSName.Size = new System.Drawing.Size(390, 41);
            this.ItemForWSName.Text = "WS Name";
            this.ItemForWSName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWSName.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForFactoryId
            // 
            this.ItemForFactoryId.Control = this.FactoryIdLookUpEdit;
            this.ItemForFactoryId.Location = new System.Drawing.Point(0, 82);
            this.ItemForFactoryId.Name = "ItemForFactoryId";
            this.ItemForFactoryId.Size = new System.Drawing.Size(390, 41);
            this.ItemForFactoryId.Text = "Factory Id";
            this.ItemForFactoryId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFactoryId.TextSize = new System.Drawing.Size(104, 14);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(331, 200);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(99, 22);
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(217, 200);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(100, 22);
            this.Save.TabIndex = 7;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // WSWaterNumberTextEdit
            // 
            this.WSWaterNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_workshop, "WSWaterNumber", true));
            this.WSWaterNumberTextEdit.Location = new System.Drawing.Point(12, 152);
            this.WSWaterNumberTextEdit.Name = "WSWaterNumberTextEdit";
            this.WSWaterNumberTextEdit.Size = new System.Drawing.Size(386, 20);
            this.WSWaterNumberTextEdit.StyleController = this.dataLayoutControl1;
            this.WSWaterNumberTextEdit.TabIndex = 7;
            // 
            // ItemForWSWaterNumber
            // 
            this.ItemForWSWaterNumber.Control = this.WSWaterNumberTextEdit;
            this.ItemForWSWaterNumber.Location = new System.Drawing.Point(0, 123);
            this.ItemForWSWaterNumber.Name = "ItemForWSWaterNumber";
            this.ItemForWSWaterNumber.Size = new System.Drawing.Size(390, 53);
            this.ItemForWSWaterNumber.Text = "WS Water Number";
            this.ItemForWSWaterNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWSWaterNumber.TextSize = new System.Drawing.Size(104, 14);
            // 
            // bindingSource_workshop
            // 
            this.bindingSource_workshop.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.WorkShop.ViewModels.WorkShopViewModel);
            // 
            // WorkShopDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 234);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.simpleButton2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkShopDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.WorkShopDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WSCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WSNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FactoryIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWSCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWSName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFactoryId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WSWaterNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWSWaterNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_workshop)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit WSCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit WSNameTextEdit;
        private DevExpress.XtraEditors.LookUpEdit FactoryIdLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWSCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWSName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFactoryId;
        private DevExpress.XtraEditors.TextEdit WSWaterNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWSWaterNumber;
    }
}
