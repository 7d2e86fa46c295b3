namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting
{
    partial class ImportFileSettingDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;

        private DevExpress.XtraEditors.ImageComboBoxEdit ImportFileTypeImageComboBoxEdit;

        private DevExpress.XtraEditors.TextEdit ImportFileSeparatorTextEdit;

        private DevExpress.XtraEditors.TextEdit ExcelWorkSheetTextEdit;

        private DevExpress.XtraEditors.ImageComboBoxEdit ImportFileEncodingImageComboBoxEdit;

        private DevExpress.XtraEditors.TextEdit ReadRowsTextEdit;

        private DevExpress.XtraEditors.TextEdit ImportFileCodeTextEdit;

        private DevExpress.XtraEditors.CheckEdit IsDefaultCheckEdit;

        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;

        private DevExpress.XtraLayout.LayoutControlGroup Root;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileType;

        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileSeparator;

        private DevExpress.XtraLayout.LayoutControlItem ItemForExcelWorkSheet;

        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileEncoding;

        private DevExpress.XtraLayout.LayoutControlItem ItemForReadRows;

        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileCode;

        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDefault;

        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;

        private DevExpress.XtraEditors.SimpleButton Save;

        private DevExpress.XtraEditors.SimpleButton simpleCloseButton;

        public System.Windows.Forms.BindingSource bindingSource;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;

        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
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
            this.ItemForImportFileSeparator = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForImportFileEncoding = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForImportFileCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileEncoding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.ImportFileTypeImageComboBoxEdit);
            this.dataLayoutControl.Controls.Add(this.ImportFileSeparatorTextEdit);
            this.dataLayoutControl.Controls.Add(this.ExcelWorkSheetTextEdit);
            this.dataLayoutControl.Controls.Add(this.ImportFileEncodingImageComboBoxEdit);
            this.dataLayoutControl.Controls.Add(this.ReadRowsTextEdit);
            this.dataLayoutControl.Controls.Add(this.ImportFileCodeTextEdit);
            this.dataLayoutControl.Controls.Add(this.IsDefaultCheckEdit);
            this.dataLayoutControl.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl.DataSource = this.bindingSource;
            this.dataLayoutControl.Location = new System.Drawing.Point(12, 7);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.Root = this.Root;
            this.dataLayoutControl.Size = new System.Drawing.Size(601, 192);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl1";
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
            this.ImportFileTypeImageComboBoxEdit.Size = new System.Drawing.Size(286, 20);
            this.ImportFileTypeImageComboBoxEdit.StyleController = this.dataLayoutControl;
            this.ImportFileTypeImageComboBoxEdit.TabIndex = 4;
            // 
            // ImportFileSeparatorTextEdit
            // 
            this.ImportFileSeparatorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImportFileSeparator", true));
            this.ImportFileSeparatorTextEdit.Location = new System.Drawing.Point(312, 29);
            this.ImportFileSeparatorTextEdit.Name = "ImportFileSeparatorTextEdit";
            this.ImportFileSeparatorTextEdit.Size = new System.Drawing.Size(277, 20);
            this.ImportFileSeparatorTextEdit.StyleController = this.dataLayoutControl;
            this.ImportFileSeparatorTextEdit.TabIndex = 5;
            // 
            // ExcelWorkSheetTextEdit
            // 
            this.ExcelWorkSheetTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ExcelWorkSheet", true));
            this.ExcelWorkSheetTextEdit.Location = new System.Drawing.Point(12, 70);
            this.ExcelWorkSheetTextEdit.Name = "ExcelWorkSheetTextEdit";
            this.ExcelWorkSheetTextEdit.Size = new System.Drawing.Size(286, 20);
            this.ExcelWorkSheetTextEdit.StyleController = this.dataLayoutControl;
            this.ExcelWorkSheetTextEdit.TabIndex = 6;
            // 
            // ImportFileEncodingImageComboBoxEdit
            // 
            this.ImportFileEncodingImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImportFileEncoding", true));
            this.ImportFileEncodingImageComboBoxEdit.Location = new System.Drawing.Point(312, 70);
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
            this.ImportFileEncodingImageComboBoxEdit.Size = new System.Drawing.Size(277, 20);
            this.ImportFileEncodingImageComboBoxEdit.StyleController = this.dataLayoutControl;
            this.ImportFileEncodingImageComboBoxEdit.TabIndex = 7;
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
            this.ReadRowsTextEdit.Size = new System.Drawing.Size(286, 20);
            this.ReadRowsTextEdit.StyleController = this.dataLayoutControl;
            this.ReadRowsTextEdit.TabIndex = 8;
            // 
            // ImportFileCodeTextEdit
            // 
            this.ImportFileCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ImportFileCode", true));
            this.ImportFileCodeTextEdit.Location = new System.Drawing.Point(312, 111);
            this.ImportFileCodeTextEdit.Name = "ImportFileCodeTextEdit";
            this.ImportFileCodeTextEdit.Size = new System.Drawing.Size(277, 20);
            this.ImportFileCodeTextEdit.StyleController = this.dataLayoutControl;
            this.ImportFileCodeTextEdit.TabIndex = 9;
            // 
            // IsDefaultCheckEdit
            // 
            this.IsDefaultCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsDefault", true));
            this.IsDefaultCheckEdit.Location = new System.Drawing.Point(130, 135);
            this.IsDefaultCheckEdit.Name = "IsDefaultCheckEdit";
            this.IsDefaultCheckEdit.Properties.Caption = "";
            this.IsDefaultCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDefaultCheckEdit.Size = new System.Drawing.Size(168, 18);
            this.IsDefaultCheckEdit.StyleController = this.dataLayoutControl;
            this.IsDefaultCheckEdit.TabIndex = 10;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(430, 135);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(159, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl;
            this.IsEnableCheckEdit.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(601, 192);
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
            this.ItemForImportFileSeparator,
            this.ItemForImportFileEncoding,
            this.ItemForImportFileCode,
            this.ItemForIsEnable,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.simpleSeparator1,
            this.simpleSeparator2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(581, 172);
            // 
            // ItemForImportFileType
            // 
            this.ItemForImportFileType.Control = this.ImportFileTypeImageComboBoxEdit;
            this.ItemForImportFileType.Location = new System.Drawing.Point(0, 0);
            this.ItemForImportFileType.Name = "ItemForImportFileType";
            this.ItemForImportFileType.Size = new System.Drawing.Size(290, 41);
            this.ItemForImportFileType.Text = "Import File Type";
            this.ItemForImportFileType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForImportFileType.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForExcelWorkSheet
            // 
            this.ItemForExcelWorkSheet.Control = this.ExcelWorkSheetTextEdit;
            this.ItemForExcelWorkSheet.Location = new System.Drawing.Point(0, 41);
            this.ItemForExcelWorkSheet.Name = "ItemForExcelWorkSheet";
            this.ItemForExcelWorkSheet.Size = new System.Drawing.Size(290, 41);
            this.ItemForExcelWorkSheet.Text = "Excel Work Sheet";
            this.ItemForExcelWorkSheet.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForExcelWorkSheet.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForReadRows
            // 
            this.ItemForReadRows.Control = this.ReadRowsTextEdit;
            this.ItemForReadRows.Location = new System.Drawing.Point(0, 82);
            this.ItemForReadRows.Name = "ItemForReadRows";
            this.ItemForReadRows.Size = new System.Drawing.Size(290, 41);
            this.ItemForReadRows.Text = "Read Rows";
            this.ItemForReadRows.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReadRows.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForIsDefault
            // 
            this.ItemForIsDefault.Control = this.IsDefaultCheckEdit;
            this.ItemForIsDefault.Location = new System.Drawing.Point(0, 123);
            this.ItemForIsDefault.Name = "ItemForIsDefault";
            this.ItemForIsDefault.Size = new System.Drawing.Size(290, 22);
            this.ItemForIsDefault.Text = "Is Default";
            this.ItemForIsDefault.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForImportFileSeparator
            // 
            this.ItemForImportFileSeparator.Control = this.ImportFileSeparatorTextEdit;
            this.ItemForImportFileSeparator.Location = new System.Drawing.Point(300, 0);
            this.ItemForImportFileSeparator.Name = "ItemForImportFileSeparator";
            this.ItemForImportFileSeparator.Size = new System.Drawing.Size(281, 41);
            this.ItemForImportFileSeparator.Text = "Import File Separator";
            this.ItemForImportFileSeparator.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForImportFileSeparator.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForImportFileEncoding
            // 
            this.ItemForImportFileEncoding.Control = this.ImportFileEncodingImageComboBoxEdit;
            this.ItemForImportFileEncoding.Location = new System.Drawing.Point(300, 41);
            this.ItemForImportFileEncoding.Name = "ItemForImportFileEncoding";
            this.ItemForImportFileEncoding.Size = new System.Drawing.Size(281, 41);
            this.ItemForImportFileEncoding.Text = "Import File Encoding";
            this.ItemForImportFileEncoding.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForImportFileEncoding.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForImportFileCode
            // 
            this.ItemForImportFileCode.Control = this.ImportFileCodeTextEdit;
            this.ItemForImportFileCode.Location = new System.Drawing.Point(300, 82);
            this.ItemForImportFileCode.Name = "ItemForImportFileCode";
            this.ItemForImportFileCode.Size = new System.Drawing.Size(281, 41);
            this.ItemForImportFileCode.Text = "Import File Code";
            this.ItemForImportFileCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForImportFileCode.TextSize = new System.Drawing.Size(115, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(300, 123);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(281, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(115, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 146);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(290, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(300, 146);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(281, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(290, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 172);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(437, 205);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleSaveButton_Click);
            // 
            // simpleCloseButton
            // 
            this.simpleCloseButton.Location = new System.Drawing.Point(526, 205);
            this.simpleCloseButton.Name = "simpleCloseButton";
            this.simpleCloseButton.Size = new System.Drawing.Size(75, 23);
            this.simpleCloseButton.TabIndex = 2;
            this.simpleCloseButton.Text = "simpleButton2";
            this.simpleCloseButton.Click += new System.EventHandler(this.simpleCloseButton_Click);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 145);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(290, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(300, 145);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(281, 1);
            // 
            // ImportFileSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 244);
            this.Controls.Add(this.simpleCloseButton);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "ImportFileSettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImportFileSettingDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileEncoding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
