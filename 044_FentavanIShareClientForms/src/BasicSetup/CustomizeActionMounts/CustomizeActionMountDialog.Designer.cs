namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts
{
    /// <summary>
    /// 自定义按鈕详情界面
    /// </summary>
    partial class CustomizeActionMountDialog : DevExpress.XtraEditors.XtraForm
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
            this.txtExportFilePath = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtSQLExpression = new DevExpress.XtraEditors.MemoEdit();
            this.ddlActionType = new DevExpress.XtraEditors.LookUpEdit();
            this.ddlExportType = new DevExpress.XtraEditors.LookUpEdit();
            this.ddlReportOutputName = new DevExpress.XtraEditors.LookUpEdit();
            this.ddlReportName = new DevExpress.XtraEditors.LookUpEdit();
            this.txtParameterName = new DevExpress.XtraEditors.TextEdit();
            this.ddlActionKey = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.ddlReportPrinter = new DevExpress.XtraEditors.LookUpEdit();
            this.txtReportSplitName = new DevExpress.XtraEditors.TextEdit();
            this.ddlUploadSalesOrderField = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForActionKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExportFileType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSQLExpression = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForParameterName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReportOutputName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReportPrinter = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForActionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReportName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExportFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForReportSplitName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUploadSalesOrderField = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlActionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlExportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportOutputName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlActionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSplitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlUploadSalesOrderField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForActionKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSQLExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForParameterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportOutputName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForActionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportSplitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUploadSalesOrderField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txtExportFilePath);
            this.dataLayoutControl1.Controls.Add(this.txtSQLExpression);
            this.dataLayoutControl1.Controls.Add(this.ddlActionType);
            this.dataLayoutControl1.Controls.Add(this.ddlExportType);
            this.dataLayoutControl1.Controls.Add(this.ddlReportOutputName);
            this.dataLayoutControl1.Controls.Add(this.ddlReportName);
            this.dataLayoutControl1.Controls.Add(this.txtParameterName);
            this.dataLayoutControl1.Controls.Add(this.ddlActionKey);
            this.dataLayoutControl1.Controls.Add(this.ddlReportPrinter);
            this.dataLayoutControl1.Controls.Add(this.txtReportSplitName);
            this.dataLayoutControl1.Controls.Add(this.ddlUploadSalesOrderField);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.Location = new System.Drawing.Point(18, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(714, 439, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(641, 504);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txtExportFilePath
            // 
            this.txtExportFilePath.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ExportFilePath", true));
            this.txtExportFilePath.Location = new System.Drawing.Point(331, 111);
            this.txtExportFilePath.Name = "txtExportFilePath";
            this.txtExportFilePath.Size = new System.Drawing.Size(298, 20);
            this.txtExportFilePath.StyleController = this.dataLayoutControl1;
            this.txtExportFilePath.TabIndex = 10;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.ViewModels.CustomizeActionMountViewModel);
            // 
            // txtSQLExpression
            // 
            this.txtSQLExpression.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SQLExpression", true));
            this.txtSQLExpression.Location = new System.Drawing.Point(12, 234);
            this.txtSQLExpression.Name = "txtSQLExpression";
            this.txtSQLExpression.Size = new System.Drawing.Size(617, 217);
            this.txtSQLExpression.StyleController = this.dataLayoutControl1;
            this.txtSQLExpression.TabIndex = 13;
            // 
            // ddlActionType
            // 
            this.ddlActionType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ActionType", true));
            this.ddlActionType.Location = new System.Drawing.Point(331, 29);
            this.ddlActionType.Name = "ddlActionType";
            this.ddlActionType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ddlActionType.Properties.Appearance.Options.UseTextOptions = true;
            this.ddlActionType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ddlActionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlActionType.Properties.NullText = "";
            this.ddlActionType.Properties.PopupSizeable = false;
            this.ddlActionType.Size = new System.Drawing.Size(298, 20);
            this.ddlActionType.StyleController = this.dataLayoutControl1;
            this.ddlActionType.TabIndex = 14;
            // 
            // ddlExportType
            // 
            this.ddlExportType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ExportFileType", true));
            this.ddlExportType.Location = new System.Drawing.Point(12, 70);
            this.ddlExportType.Name = "ddlExportType";
            this.ddlExportType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ddlExportType.Properties.Appearance.Options.UseTextOptions = true;
            this.ddlExportType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ddlExportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlExportType.Properties.NullText = "";
            this.ddlExportType.Properties.PopupSizeable = false;
            this.ddlExportType.Size = new System.Drawing.Size(305, 20);
            this.ddlExportType.StyleController = this.dataLayoutControl1;
            this.ddlExportType.TabIndex = 15;
            // 
            // ddlReportOutputName
            // 
            this.ddlReportOutputName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportOutputName", true));
            this.ddlReportOutputName.Location = new System.Drawing.Point(12, 111);
            this.ddlReportOutputName.Name = "ddlReportOutputName";
            this.ddlReportOutputName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlReportOutputName.Properties.NullText = "";
            this.ddlReportOutputName.Size = new System.Drawing.Size(305, 20);
            this.ddlReportOutputName.StyleController = this.dataLayoutControl1;
            this.ddlReportOutputName.TabIndex = 17;
            // 
            // ddlReportName
            // 
            this.ddlReportName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportName", true));
            this.ddlReportName.Location = new System.Drawing.Point(331, 70);
            this.ddlReportName.Name = "ddlReportName";
            this.ddlReportName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlReportName.Properties.NullText = "";
            this.ddlReportName.Size = new System.Drawing.Size(298, 20);
            this.ddlReportName.StyleController = this.dataLayoutControl1;
            this.ddlReportName.TabIndex = 18;
            // 
            // txtParameterName
            // 
            this.txtParameterName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ParameterName", true));
            this.txtParameterName.Location = new System.Drawing.Point(12, 472);
            this.txtParameterName.Name = "txtParameterName";
            this.txtParameterName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtParameterName.Size = new System.Drawing.Size(617, 20);
            this.txtParameterName.StyleController = this.dataLayoutControl1;
            this.txtParameterName.TabIndex = 19;
            // 
            // ddlActionKey
            // 
            this.ddlActionKey.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ActionKey", true));
            this.ddlActionKey.Location = new System.Drawing.Point(12, 29);
            this.ddlActionKey.Name = "ddlActionKey";
            this.ddlActionKey.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ddlActionKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlActionKey.Properties.NullText = "";
            this.ddlActionKey.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.ddlActionKey.Size = new System.Drawing.Size(305, 20);
            this.ddlActionKey.StyleController = this.dataLayoutControl1;
            this.ddlActionKey.TabIndex = 20;
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // ddlReportPrinter
            // 
            this.ddlReportPrinter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportPrinter", true));
            this.ddlReportPrinter.Location = new System.Drawing.Point(12, 152);
            this.ddlReportPrinter.Name = "ddlReportPrinter";
            this.ddlReportPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlReportPrinter.Properties.NullText = "";
            this.ddlReportPrinter.Size = new System.Drawing.Size(305, 20);
            this.ddlReportPrinter.StyleController = this.dataLayoutControl1;
            this.ddlReportPrinter.TabIndex = 11;
            // 
            // txtReportSplitName
            // 
            this.txtReportSplitName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportSplitName", true));
            this.txtReportSplitName.Location = new System.Drawing.Point(331, 152);
            this.txtReportSplitName.Name = "txtReportSplitName";
            this.txtReportSplitName.Size = new System.Drawing.Size(298, 20);
            this.txtReportSplitName.StyleController = this.dataLayoutControl1;
            this.txtReportSplitName.TabIndex = 21;
            // 
            // ddlUploadSalesOrderField
            // 
            this.ddlUploadSalesOrderField.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UploadSalesOrderField", true));
            this.ddlUploadSalesOrderField.Location = new System.Drawing.Point(12, 193);
            this.ddlUploadSalesOrderField.Name = "ddlUploadSalesOrderField";
            this.ddlUploadSalesOrderField.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ddlUploadSalesOrderField.Properties.Appearance.Options.UseTextOptions = true;
            this.ddlUploadSalesOrderField.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ddlUploadSalesOrderField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddlUploadSalesOrderField.Properties.NullText = "";
            this.ddlUploadSalesOrderField.Properties.PopupSizeable = false;
            this.ddlUploadSalesOrderField.Size = new System.Drawing.Size(305, 20);
            this.ddlUploadSalesOrderField.StyleController = this.dataLayoutControl1;
            this.ddlUploadSalesOrderField.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(641, 504);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForActionKey,
            this.ItemForExportFileType,
            this.ItemForSQLExpression,
            this.ItemForParameterName,
            this.ItemForReportOutputName,
            this.ItemForReportPrinter,
            this.ItemForActionType,
            this.ItemForReportName,
            this.ItemForExportFilePath,
            this.emptySpaceItem2,
            this.ItemForReportSplitName,
            this.ItemForUploadSalesOrderField});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(621, 484);
            // 
            // ItemForActionKey
            // 
            this.ItemForActionKey.Control = this.ddlActionKey;
            this.ItemForActionKey.Location = new System.Drawing.Point(0, 0);
            this.ItemForActionKey.Name = "ItemForActionKey";
            this.ItemForActionKey.Size = new System.Drawing.Size(309, 41);
            this.ItemForActionKey.Text = "Action Key";
            this.ItemForActionKey.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForActionKey.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForExportFileType
            // 
            this.ItemForExportFileType.Control = this.ddlExportType;
            this.ItemForExportFileType.Location = new System.Drawing.Point(0, 41);
            this.ItemForExportFileType.Name = "ItemForExportFileType";
            this.ItemForExportFileType.Size = new System.Drawing.Size(309, 41);
            this.ItemForExportFileType.Text = "Export File Type";
            this.ItemForExportFileType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForExportFileType.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForSQLExpression
            // 
            this.ItemForSQLExpression.Control = this.txtSQLExpression;
            this.ItemForSQLExpression.Location = new System.Drawing.Point(0, 205);
            this.ItemForSQLExpression.Name = "ItemForSQLExpression";
            this.ItemForSQLExpression.Size = new System.Drawing.Size(621, 238);
            this.ItemForSQLExpression.Text = "SQL Expression";
            this.ItemForSQLExpression.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSQLExpression.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForParameterName
            // 
            this.ItemForParameterName.Control = this.txtParameterName;
            this.ItemForParameterName.Location = new System.Drawing.Point(0, 443);
            this.ItemForParameterName.Name = "ItemForParameterName";
            this.ItemForParameterName.Size = new System.Drawing.Size(621, 41);
            this.ItemForParameterName.Text = "Parameter Name";
            this.ItemForParameterName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForParameterName.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForReportOutputName
            // 
            this.ItemForReportOutputName.Control = this.ddlReportOutputName;
            this.ItemForReportOutputName.Location = new System.Drawing.Point(0, 82);
            this.ItemForReportOutputName.Name = "ItemForReportOutputName";
            this.ItemForReportOutputName.Size = new System.Drawing.Size(309, 41);
            this.ItemForReportOutputName.Text = "Report Output Name";
            this.ItemForReportOutputName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportOutputName.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForReportPrinter
            // 
            this.ItemForReportPrinter.Control = this.ddlReportPrinter;
            this.ItemForReportPrinter.Location = new System.Drawing.Point(0, 123);
            this.ItemForReportPrinter.Name = "ItemForReportPrinter";
            this.ItemForReportPrinter.Size = new System.Drawing.Size(309, 41);
            this.ItemForReportPrinter.Text = "Report Printer";
            this.ItemForReportPrinter.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportPrinter.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForActionType
            // 
            this.ItemForActionType.Control = this.ddlActionType;
            this.ItemForActionType.Location = new System.Drawing.Point(319, 0);
            this.ItemForActionType.Name = "ItemForActionType";
            this.ItemForActionType.Size = new System.Drawing.Size(302, 41);
            this.ItemForActionType.Text = "Action Type";
            this.ItemForActionType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForActionType.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForReportName
            // 
            this.ItemForReportName.Control = this.ddlReportName;
            this.ItemForReportName.Location = new System.Drawing.Point(319, 41);
            this.ItemForReportName.Name = "ItemForReportName";
            this.ItemForReportName.Size = new System.Drawing.Size(302, 41);
            this.ItemForReportName.Text = "Report Name";
            this.ItemForReportName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportName.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForExportFilePath
            // 
            this.ItemForExportFilePath.Control = this.txtExportFilePath;
            this.ItemForExportFilePath.Location = new System.Drawing.Point(319, 82);
            this.ItemForExportFilePath.Name = "ItemForExportFilePath";
            this.ItemForExportFilePath.Size = new System.Drawing.Size(302, 41);
            this.ItemForExportFilePath.Text = "Export File Path";
            this.ItemForExportFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForExportFilePath.TextSize = new System.Drawing.Size(119, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(309, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 205);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForReportSplitName
            // 
            this.ItemForReportSplitName.Control = this.txtReportSplitName;
            this.ItemForReportSplitName.Location = new System.Drawing.Point(319, 123);
            this.ItemForReportSplitName.Name = "ItemForReportSplitName";
            this.ItemForReportSplitName.Size = new System.Drawing.Size(302, 82);
            this.ItemForReportSplitName.Text = "Report Split Name";
            this.ItemForReportSplitName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportSplitName.TextSize = new System.Drawing.Size(119, 14);
            // 
            // ItemForUploadSalesOrderField
            // 
            this.ItemForUploadSalesOrderField.Control = this.ddlUploadSalesOrderField;
            this.ItemForUploadSalesOrderField.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForUploadSalesOrderField.CustomizationFormText = "UploadSalesOrderField";
            this.ItemForUploadSalesOrderField.Location = new System.Drawing.Point(0, 164);
            this.ItemForUploadSalesOrderField.Name = "ItemForUploadSalesOrderField";
            this.ItemForUploadSalesOrderField.Size = new System.Drawing.Size(309, 41);
            this.ItemForUploadSalesOrderField.Text = "UploadSalesOrderField";
            this.ItemForUploadSalesOrderField.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUploadSalesOrderField.TextSize = new System.Drawing.Size(119, 14);
            // 
            // treeList1
            // 
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new System.Drawing.Size(400, 200);
            this.treeList1.TabIndex = 0;
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(554, 510);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 3;
            this.Close.Text = "Cancel";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(440, 510);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 2;
            this.Save.Text = "Update";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // CustomizeActionMountDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 548);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "CustomizeActionMountDialog";
            this.Text = "CustomizeActionMountDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExportFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlActionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlExportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportOutputName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlActionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSplitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlUploadSalesOrderField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForActionKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSQLExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForParameterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportOutputName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForActionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportSplitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUploadSalesOrderField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit txtExportFilePath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForActionKey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForActionType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExportFileType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSQLExpression;
        private DevExpress.XtraLayout.LayoutControlItem ItemForParameterName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExportFilePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportPrinter;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportOutputName;
        private DevExpress.XtraEditors.MemoEdit txtSQLExpression;
        private DevExpress.XtraEditors.LookUpEdit ddlActionType;
        private DevExpress.XtraEditors.LookUpEdit ddlExportType;
        private DevExpress.XtraEditors.LookUpEdit ddlReportOutputName;
        private DevExpress.XtraEditors.LookUpEdit ddlReportName;
        private DevExpress.XtraEditors.TextEdit txtParameterName;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.TreeListLookUpEdit ddlActionKey;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private DevExpress.XtraEditors.LookUpEdit ddlReportPrinter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit txtReportSplitName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportSplitName;
        private DevExpress.XtraEditors.LookUpEdit ddlUploadSalesOrderField;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUploadSalesOrderField;
    }
}
