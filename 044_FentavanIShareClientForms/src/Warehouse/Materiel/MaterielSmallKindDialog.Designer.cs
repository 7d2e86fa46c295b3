namespace Fentavan.iShare.Client.Forms.Warehouse.Materiel
{
    partial class MaterielSmallKindDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.SmallItemTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SmallItemTypeDescTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MaterielBigKindNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSmallItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSmallItemTypeDesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaterielBigKindName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource_materielSmallKind = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SmallItemTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallItemTypeDescTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterielBigKindNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmallItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmallItemTypeDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterielBigKindName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_materielSmallKind)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.SmallItemTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SmallItemTypeDescTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MaterielBigKindNameTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_materielSmallKind;
            this.dataLayoutControl1.Location = new System.Drawing.Point(24, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(835, 224, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(434, 169);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SmallItemTypeTextEdit
            // 
            this.SmallItemTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_materielSmallKind, "SmallItemType", true));
            this.SmallItemTypeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.SmallItemTypeTextEdit.Name = "SmallItemTypeTextEdit";
            this.SmallItemTypeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SmallItemTypeTextEdit.Size = new System.Drawing.Size(410, 20);
            this.SmallItemTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.SmallItemTypeTextEdit.TabIndex = 4;
            // 
            // SmallItemTypeDescTextEdit
            // 
            this.SmallItemTypeDescTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_materielSmallKind, "SmallItemTypeDesc", true));
            this.SmallItemTypeDescTextEdit.Location = new System.Drawing.Point(12, 75);
            this.SmallItemTypeDescTextEdit.Name = "SmallItemTypeDescTextEdit";
            this.SmallItemTypeDescTextEdit.Size = new System.Drawing.Size(410, 20);
            this.SmallItemTypeDescTextEdit.StyleController = this.dataLayoutControl1;
            this.SmallItemTypeDescTextEdit.TabIndex = 5;
            // 
            // MaterielBigKindNameTextEdit
            // 
            this.MaterielBigKindNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_materielSmallKind, "MaterielBigKindName", true));
            this.MaterielBigKindNameTextEdit.Location = new System.Drawing.Point(12, 121);
            this.MaterielBigKindNameTextEdit.Name = "MaterielBigKindNameTextEdit";
            this.MaterielBigKindNameTextEdit.Properties.ReadOnly = true;
            this.MaterielBigKindNameTextEdit.Size = new System.Drawing.Size(410, 20);
            this.MaterielBigKindNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MaterielBigKindNameTextEdit.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(434, 169);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSmallItemType,
            this.ItemForSmallItemTypeDesc,
            this.ItemForMaterielBigKindName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(414, 149);
            // 
            // ItemForSmallItemType
            // 
            this.ItemForSmallItemType.Control = this.SmallItemTypeTextEdit;
            this.ItemForSmallItemType.Location = new System.Drawing.Point(0, 0);
            this.ItemForSmallItemType.Name = "ItemForSmallItemType";
            this.ItemForSmallItemType.Size = new System.Drawing.Size(414, 46);
            this.ItemForSmallItemType.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForSmallItemType.Text = "Small Item Type";
            this.ItemForSmallItemType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSmallItemType.TextSize = new System.Drawing.Size(124, 14);
            // 
            // ItemForSmallItemTypeDesc
            // 
            this.ItemForSmallItemTypeDesc.Control = this.SmallItemTypeDescTextEdit;
            this.ItemForSmallItemTypeDesc.Location = new System.Drawing.Point(0, 46);
            this.ItemForSmallItemTypeDesc.Name = "ItemForSmallItemTypeDesc";
            this.ItemForSmallItemTypeDesc.Size = new System.Drawing.Size(414, 46);
            this.ItemForSmallItemTypeDesc.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForSmallItemTypeDesc.Text = "Small Item Type Desc";
            this.ItemForSmallItemTypeDesc.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSmallItemTypeDesc.TextSize = new System.Drawing.Size(124, 14);
            // 
            // ItemForMaterielBigKindName
            // 
            this.ItemForMaterielBigKindName.Control = this.MaterielBigKindNameTextEdit;
            this.ItemForMaterielBigKindName.Location = new System.Drawing.Point(0, 92);
            this.ItemForMaterielBigKindName.Name = "ItemForMaterielBigKindName";
            this.ItemForMaterielBigKindName.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.ItemForMaterielBigKindName.Size = new System.Drawing.Size(414, 57);
            this.ItemForMaterielBigKindName.Text = "Materiel Big Kind Name";
            this.ItemForMaterielBigKindName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaterielBigKindName.TextSize = new System.Drawing.Size(124, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(252, 178);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(360, 178);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // bindingSource_materielSmallKind
            // 
            this.bindingSource_materielSmallKind.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.Materiel.ViewModels.MaterielSmallKindViewModel);
            // 
            // MaterielSmallKindDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 222);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaterielSmallKindDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SmallItemTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallItemTypeDescTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterielBigKindNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmallItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmallItemTypeDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterielBigKindName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_materielSmallKind)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public System.Windows.Forms.BindingSource bindingSource_materielSmallKind;
        private DevExpress.XtraEditors.TextEdit SmallItemTypeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSmallItemType;
        private DevExpress.XtraEditors.TextEdit SmallItemTypeDescTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSmallItemTypeDesc;
        private DevExpress.XtraEditors.TextEdit MaterielBigKindNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterielBigKindName;
    }
}
