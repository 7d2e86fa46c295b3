namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    partial class ImportFileSettingDetailDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit ColumnIndexTextEdit;
        private DevExpress.XtraEditors.TextEdit ColumnDescriptionTextEdit;
        private DevExpress.XtraEditors.TextEdit ImportFileSettingIdTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColumnName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColumnIndex;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColumnDescription;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileSettingId;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleCloseButton;
        public System.Windows.Forms.BindingSource bindingSource;

        private DevExpress.XtraEditors.ComboBoxEdit ColumnNameLookUpEdit;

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
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ColumnIndexTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ColumnDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ImportFileSettingIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ColumnNameLookUpEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ItemForImportFileSettingId = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForColumnName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColumnIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColumnDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnIndexTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSettingIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnNameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileSettingId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.ColumnIndexTextEdit);
            this.dataLayoutControl.Controls.Add(this.ColumnDescriptionTextEdit);
            this.dataLayoutControl.Controls.Add(this.ImportFileSettingIdTextEdit);
            this.dataLayoutControl.Controls.Add(this.ColumnNameLookUpEdit);
            this.dataLayoutControl.DataSource = this.bindingSource;
            this.dataLayoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForImportFileSettingId});
            this.dataLayoutControl.Location = new System.Drawing.Point(20, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.Root = this.Root;
            this.dataLayoutControl.Size = new System.Drawing.Size(482, 156);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // ColumnIndexTextEdit
            // 
            this.ColumnIndexTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ColumnIndex", true));
            this.ColumnIndexTextEdit.Location = new System.Drawing.Point(12, 70);
            this.ColumnIndexTextEdit.Name = "ColumnIndexTextEdit";
            this.ColumnIndexTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ColumnIndexTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnIndexTextEdit.Properties.Mask.EditMask = "N0";
            this.ColumnIndexTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ColumnIndexTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ColumnIndexTextEdit.Size = new System.Drawing.Size(458, 20);
            this.ColumnIndexTextEdit.StyleController = this.dataLayoutControl;
            this.ColumnIndexTextEdit.TabIndex = 6;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingDetailViewModel);
            // 
            // ColumnDescriptionTextEdit
            // 
            this.ColumnDescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ColumnDescription", true));
            this.ColumnDescriptionTextEdit.Location = new System.Drawing.Point(12, 111);
            this.ColumnDescriptionTextEdit.Name = "ColumnDescriptionTextEdit";
            this.ColumnDescriptionTextEdit.Size = new System.Drawing.Size(458, 20);
            this.ColumnDescriptionTextEdit.StyleController = this.dataLayoutControl;
            this.ColumnDescriptionTextEdit.TabIndex = 7;
            // 
            // ImportFileSettingIdTextEdit
            // 
            this.ImportFileSettingIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImportFileSettingId", true));
            this.ImportFileSettingIdTextEdit.Location = new System.Drawing.Point(132, 12);
            this.ImportFileSettingIdTextEdit.Name = "ImportFileSettingIdTextEdit";
            this.ImportFileSettingIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ImportFileSettingIdTextEdit.Size = new System.Drawing.Size(376, 20);
            this.ImportFileSettingIdTextEdit.StyleController = this.dataLayoutControl;
            this.ImportFileSettingIdTextEdit.TabIndex = 8;
            // 
            // ColumnNameLookUpEdit
            // 
            this.ColumnNameLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ColumnName", true));
            this.ColumnNameLookUpEdit.Location = new System.Drawing.Point(12, 29);
            this.ColumnNameLookUpEdit.Name = "ColumnNameLookUpEdit";
            this.ColumnNameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColumnNameLookUpEdit.Properties.PopupSizeable = true;
            this.ColumnNameLookUpEdit.Size = new System.Drawing.Size(458, 20);
            this.ColumnNameLookUpEdit.StyleController = this.dataLayoutControl;
            this.ColumnNameLookUpEdit.TabIndex = 10;
            // 
            // ItemForImportFileSettingId
            // 
            this.ItemForImportFileSettingId.Control = this.ImportFileSettingIdTextEdit;
            this.ItemForImportFileSettingId.Location = new System.Drawing.Point(0, 0);
            this.ItemForImportFileSettingId.Name = "ItemForImportFileSettingId";
            this.ItemForImportFileSettingId.Size = new System.Drawing.Size(500, 24);
            this.ItemForImportFileSettingId.Text = "Import File Setting Id";
            this.ItemForImportFileSettingId.TextSize = new System.Drawing.Size(117, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(482, 156);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForColumnName,
            this.ItemForColumnIndex,
            this.ItemForColumnDescription});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(462, 136);
            // 
            // ItemForColumnName
            // 
            this.ItemForColumnName.Control = this.ColumnNameLookUpEdit;
            this.ItemForColumnName.Location = new System.Drawing.Point(0, 0);
            this.ItemForColumnName.Name = "ItemForColumnName";
            this.ItemForColumnName.Size = new System.Drawing.Size(462, 41);
            this.ItemForColumnName.Text = "Column Name";
            this.ItemForColumnName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForColumnName.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForColumnIndex
            // 
            this.ItemForColumnIndex.Control = this.ColumnIndexTextEdit;
            this.ItemForColumnIndex.Location = new System.Drawing.Point(0, 41);
            this.ItemForColumnIndex.Name = "ItemForColumnIndex";
            this.ItemForColumnIndex.Size = new System.Drawing.Size(462, 41);
            this.ItemForColumnIndex.Text = "Column Index";
            this.ItemForColumnIndex.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForColumnIndex.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForColumnDescription
            // 
            this.ItemForColumnDescription.Control = this.ColumnDescriptionTextEdit;
            this.ItemForColumnDescription.Location = new System.Drawing.Point(0, 82);
            this.ItemForColumnDescription.Name = "ItemForColumnDescription";
            this.ItemForColumnDescription.Size = new System.Drawing.Size(462, 54);
            this.ItemForColumnDescription.Text = "Column Description";
            this.ItemForColumnDescription.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForColumnDescription.TextSize = new System.Drawing.Size(104, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(328, 159);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleSaveButton_Click);
            // 
            // simpleCloseButton
            // 
            this.simpleCloseButton.Location = new System.Drawing.Point(416, 159);
            this.simpleCloseButton.Name = "simpleCloseButton";
            this.simpleCloseButton.Size = new System.Drawing.Size(75, 23);
            this.simpleCloseButton.TabIndex = 2;
            this.simpleCloseButton.Text = "simpleButton2";
            this.simpleCloseButton.Click += new System.EventHandler(this.simpleCloseButton_Click);
            // 
            // ImportFileSettingDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 194);
            this.Controls.Add(this.simpleCloseButton);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "ImportFileSettingDetailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImportFileSettingDetailDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ColumnIndexTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnDescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSettingIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnNameLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileSettingId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColumnDescription)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
