namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    partial class SelectFileView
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImportFileTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ImportFileSeparatorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExcelWorkSheetTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ImportFileEncodingImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ReadRowsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ImportFileCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsDefaultCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForImportFileType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExcelWorkSheet = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReadRows = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForImportFileSeparator = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForImportFileEncoding = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForImportFileCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleCloseButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSeparatorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcelWorkSheetTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileEncodingImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadRowsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExcelWorkSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReadRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileEncoding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Controls.Add(this.ImportFileTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.ImportFileSeparatorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ExcelWorkSheetTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ImportFileEncodingImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.ReadRowsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ImportFileCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDefaultCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.Location = new System.Drawing.Point(16, 2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(890, 568);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 158);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(866, 398);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ImportFileTypeImageComboBoxEdit
            // 
            this.ImportFileTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImportFileType", true));
            this.ImportFileTypeImageComboBoxEdit.Location = new System.Drawing.Point(12, 29);
            this.ImportFileTypeImageComboBoxEdit.Name = "ImportFileTypeImageComboBoxEdit";
            this.ImportFileTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ImportFileTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ImportFileTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ImportFileTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Csv", Fentavan.Optimization.ImportFileSettings.ImportFileType.Csv, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Xls", Fentavan.Optimization.ImportFileSettings.ImportFileType.Xls, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Xlsx", Fentavan.Optimization.ImportFileSettings.ImportFileType.Xlsx, 2)});
            this.ImportFileTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.ImportFileTypeImageComboBoxEdit.Size = new System.Drawing.Size(430, 20);
            this.ImportFileTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ImportFileTypeImageComboBoxEdit.TabIndex = 5;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileSettingViewModel);
            // 
            // ImportFileSeparatorTextEdit
            // 
            this.ImportFileSeparatorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImportFileSeparator", true));
            this.ImportFileSeparatorTextEdit.Location = new System.Drawing.Point(456, 29);
            this.ImportFileSeparatorTextEdit.Name = "ImportFileSeparatorTextEdit";
            this.ImportFileSeparatorTextEdit.Size = new System.Drawing.Size(422, 20);
            this.ImportFileSeparatorTextEdit.StyleController = this.dataLayoutControl1;
            this.ImportFileSeparatorTextEdit.TabIndex = 6;
            // 
            // ExcelWorkSheetTextEdit
            // 
            this.ExcelWorkSheetTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ExcelWorkSheet", true));
            this.ExcelWorkSheetTextEdit.Location = new System.Drawing.Point(12, 70);
            this.ExcelWorkSheetTextEdit.Name = "ExcelWorkSheetTextEdit";
            this.ExcelWorkSheetTextEdit.Size = new System.Drawing.Size(430, 20);
            this.ExcelWorkSheetTextEdit.StyleController = this.dataLayoutControl1;
            this.ExcelWorkSheetTextEdit.TabIndex = 7;
            // 
            // ImportFileEncodingImageComboBoxEdit
            // 
            this.ImportFileEncodingImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImportFileEncoding", true));
            this.ImportFileEncodingImageComboBoxEdit.Location = new System.Drawing.Point(456, 70);
            this.ImportFileEncodingImageComboBoxEdit.Name = "ImportFileEncodingImageComboBoxEdit";
            this.ImportFileEncodingImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ImportFileEncodingImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ImportFileEncodingImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ImportFileEncodingImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ASCII", Fentavan.Optimization.ImportFileSettings.ImportFileEncodingType.ASCII, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UTF-8", Fentavan.Optimization.ImportFileSettings.ImportFileEncodingType.UTF8, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Unicode", Fentavan.Optimization.ImportFileSettings.ImportFileEncodingType.Unicode, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GB2312", Fentavan.Optimization.ImportFileSettings.ImportFileEncodingType.GB2312, 3)});
            this.ImportFileEncodingImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.ImportFileEncodingImageComboBoxEdit.Size = new System.Drawing.Size(422, 20);
            this.ImportFileEncodingImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ImportFileEncodingImageComboBoxEdit.TabIndex = 8;
            // 
            // ReadRowsTextEdit
            // 
            this.ReadRowsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReadRows", true));
            this.ReadRowsTextEdit.Location = new System.Drawing.Point(12, 111);
            this.ReadRowsTextEdit.Name = "ReadRowsTextEdit";
            this.ReadRowsTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ReadRowsTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReadRowsTextEdit.Properties.Mask.EditMask = "N0";
            this.ReadRowsTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ReadRowsTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ReadRowsTextEdit.Size = new System.Drawing.Size(430, 20);
            this.ReadRowsTextEdit.StyleController = this.dataLayoutControl1;
            this.ReadRowsTextEdit.TabIndex = 9;
            // 
            // ImportFileCodeTextEdit
            // 
            this.ImportFileCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImportFileCode", true));
            this.ImportFileCodeTextEdit.Location = new System.Drawing.Point(456, 111);
            this.ImportFileCodeTextEdit.Name = "ImportFileCodeTextEdit";
            this.ImportFileCodeTextEdit.Size = new System.Drawing.Size(422, 20);
            this.ImportFileCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.ImportFileCodeTextEdit.TabIndex = 10;
            // 
            // IsDefaultCheckEdit
            // 
            this.IsDefaultCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsDefault", true));
            this.IsDefaultCheckEdit.Location = new System.Drawing.Point(130, 135);
            this.IsDefaultCheckEdit.Name = "IsDefaultCheckEdit";
            this.IsDefaultCheckEdit.Properties.Caption = "";
            this.IsDefaultCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDefaultCheckEdit.Size = new System.Drawing.Size(312, 18);
            this.IsDefaultCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDefaultCheckEdit.TabIndex = 11;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(574, 135);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(304, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 12;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(890, 568);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForImportFileType,
            this.ItemForExcelWorkSheet,
            this.ItemForReadRows,
            this.ItemForIsDefault,
            this.layoutControlItem1,
            this.ItemForImportFileSeparator,
            this.ItemForImportFileEncoding,
            this.ItemForImportFileCode,
            this.ItemForIsEnable,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.simpleSeparator2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(870, 548);
            // 
            // ItemForImportFileType
            // 
            this.ItemForImportFileType.Control = this.ImportFileTypeImageComboBoxEdit;
            this.ItemForImportFileType.Location = new System.Drawing.Point(0, 0);
            this.ItemForImportFileType.Name = "ItemForImportFileType";
            this.ItemForImportFileType.Size = new System.Drawing.Size(434, 41);
            this.ItemForImportFileType.Text = "Import File Type";
            this.ItemForImportFileType.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForImportFileType.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForExcelWorkSheet
            // 
            this.ItemForExcelWorkSheet.Control = this.ExcelWorkSheetTextEdit;
            this.ItemForExcelWorkSheet.Location = new System.Drawing.Point(0, 41);
            this.ItemForExcelWorkSheet.Name = "ItemForExcelWorkSheet";
            this.ItemForExcelWorkSheet.Size = new System.Drawing.Size(434, 41);
            this.ItemForExcelWorkSheet.Text = "Excel Work Sheet";
            this.ItemForExcelWorkSheet.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForExcelWorkSheet.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForReadRows
            // 
            this.ItemForReadRows.Control = this.ReadRowsTextEdit;
            this.ItemForReadRows.Location = new System.Drawing.Point(0, 82);
            this.ItemForReadRows.Name = "ItemForReadRows";
            this.ItemForReadRows.Size = new System.Drawing.Size(434, 41);
            this.ItemForReadRows.Text = "Read Rows";
            this.ItemForReadRows.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForReadRows.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForIsDefault
            // 
            this.ItemForIsDefault.Control = this.IsDefaultCheckEdit;
            this.ItemForIsDefault.Location = new System.Drawing.Point(0, 123);
            this.ItemForIsDefault.Name = "ItemForIsDefault";
            this.ItemForIsDefault.Size = new System.Drawing.Size(434, 22);
            this.ItemForIsDefault.Text = "Is Default";
            this.ItemForIsDefault.TextSize = new System.Drawing.Size(115, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(870, 402);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ItemForImportFileSeparator
            // 
            this.ItemForImportFileSeparator.Control = this.ImportFileSeparatorTextEdit;
            this.ItemForImportFileSeparator.Location = new System.Drawing.Point(444, 0);
            this.ItemForImportFileSeparator.Name = "ItemForImportFileSeparator";
            this.ItemForImportFileSeparator.Size = new System.Drawing.Size(426, 41);
            this.ItemForImportFileSeparator.Text = "Import File Separator";
            this.ItemForImportFileSeparator.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForImportFileSeparator.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForImportFileEncoding
            // 
            this.ItemForImportFileEncoding.Control = this.ImportFileEncodingImageComboBoxEdit;
            this.ItemForImportFileEncoding.Location = new System.Drawing.Point(444, 41);
            this.ItemForImportFileEncoding.Name = "ItemForImportFileEncoding";
            this.ItemForImportFileEncoding.Size = new System.Drawing.Size(426, 41);
            this.ItemForImportFileEncoding.Text = "Import File Encoding";
            this.ItemForImportFileEncoding.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForImportFileEncoding.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForImportFileCode
            // 
            this.ItemForImportFileCode.Control = this.ImportFileCodeTextEdit;
            this.ItemForImportFileCode.Location = new System.Drawing.Point(444, 82);
            this.ItemForImportFileCode.Name = "ItemForImportFileCode";
            this.ItemForImportFileCode.Size = new System.Drawing.Size(426, 41);
            this.ItemForImportFileCode.Text = "Import File Code";
            this.ItemForImportFileCode.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForImportFileCode.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(444, 123);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(426, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(115, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(434, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 146);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 145);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(434, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(444, 145);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(426, 1);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(681, 577);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(111, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleSaveButton_Click);
            // 
            // simpleCloseButton
            // 
            this.simpleCloseButton.Location = new System.Drawing.Point(798, 577);
            this.simpleCloseButton.Name = "simpleCloseButton";
            this.simpleCloseButton.Size = new System.Drawing.Size(111, 23);
            this.simpleCloseButton.TabIndex = 2;
            this.simpleCloseButton.Text = "simpleButton2";
            this.simpleCloseButton.Click += new System.EventHandler(this.simpleCloseButton_Click);
            // 
            // SelectFileView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 610);
            this.Controls.Add(this.simpleCloseButton);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "SelectFileView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SelectFileView";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileSeparatorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcelWorkSheetTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileEncodingImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadRowsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefaultCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExcelWorkSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReadRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileEncoding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ImageComboBoxEdit ImportFileTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit ImportFileSeparatorTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit ImportFileEncodingImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit ReadRowsTextEdit;
        private DevExpress.XtraEditors.TextEdit ImportFileCodeTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsDefaultCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileSeparator;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExcelWorkSheet;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileEncoding;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReadRows;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDefault;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleCloseButton;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.TextEdit ExcelWorkSheetTextEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        public System.Windows.Forms.BindingSource bindingSource;
    }
}
