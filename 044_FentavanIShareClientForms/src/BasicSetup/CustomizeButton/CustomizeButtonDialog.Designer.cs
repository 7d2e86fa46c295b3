namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton
{
    partial class CustomizeButtonDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtButtonName;
        private DevExpress.XtraLayout.LayoutControlItem labButtonName;
        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.LookUpEdit ddlButtonType;
        private DevExpress.XtraEditors.LookUpEdit ddlButtonImage;
        private DevExpress.XtraEditors.LookUpEdit ddlReportName;
        private DevExpress.XtraEditors.MemoEdit txtSqlExpression;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ddlRolePermission;
        private DevExpress.XtraLayout.LayoutControlItem labButtonType;
        private DevExpress.XtraLayout.LayoutControlItem labButtonImage;
        private DevExpress.XtraLayout.LayoutControlItem labExportFileType;
        private DevExpress.XtraLayout.LayoutControlItem labReportName;
        private DevExpress.XtraLayout.LayoutControlItem labSQLExpression;
        private DevExpress.XtraLayout.LayoutControlItem labRolePermission;
        private DevExpress.XtraEditors.TextEdit txtParameterName;
        private DevExpress.XtraLayout.LayoutControlItem labParameterName;
        private DevExpress.XtraEditors.LookUpEdit ddlExportFileType;
        private DevExpress.XtraEditors.TextEdit txtExportFilePath;
        private DevExpress.XtraLayout.LayoutControlItem labExportFilePath;
        private DevExpress.XtraEditors.LookUpEdit ddlPermissionName;
        private DevExpress.XtraLayout.LayoutControlItem labPermissionName;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ddlUserPermission;
        private DevExpress.XtraLayout.LayoutControlItem labUserPermission;
        private DevExpress.XtraEditors.LookUpEdit ddlReportPrinter;
        private DevExpress.XtraEditors.LookUpEdit ddlReportOutput;
        private DevExpress.XtraLayout.LayoutControlItem labReportPrinter;
        private DevExpress.XtraLayout.LayoutControlItem labReportOutputName;
        private DevExpress.XtraEditors.TextEdit txtIPCName;
        private DevExpress.XtraLayout.LayoutControlItem IPCName;
        private DevExpress.XtraEditors.MemoEdit txtResultSqlExpression;
        private DevExpress.XtraLayout.LayoutControlItem labResultSQLExpression;
        private DevExpress.XtraEditors.CheckEdit chkGroup;
        private DevExpress.XtraLayout.LayoutControlItem IsGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.LookUpEdit ddlUploadSalesOrderField;
        private DevExpress.XtraLayout.LayoutControlItem labUploadSalesOrderField;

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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtButtonName = new DevExpress.XtraEditors.TextEdit();
            this.ddlButtonType = new DevExpress.XtraEditors.LookUpEdit();
            this.ddlButtonImage = new DevExpress.XtraEditors.LookUpEdit();
            this.ddlExportFileType = new DevExpress.XtraEditors.LookUpEdit();
            this.ddlReportName = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSqlExpression = new DevExpress.XtraEditors.MemoEdit();
            this.ddlRolePermission = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtParameterName = new DevExpress.XtraEditors.TextEdit();
            this.txtExportFilePath = new DevExpress.XtraEditors.TextEdit();
            this.ddlPermissionName = new DevExpress.XtraEditors.LookUpEdit();
            this.ddlUserPermission = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ddlReportPrinter = new DevExpress.XtraEditors.LookUpEdit();
            this.ddlReportOutput = new DevExpress.XtraEditors.LookUpEdit();
            this.txtIPCName = new DevExpress.XtraEditors.TextEdit();
            this.txtResultSqlExpression = new DevExpress.XtraEditors.MemoEdit();
            this.chkGroup = new DevExpress.XtraEditors.CheckEdit();
            this.ddlUploadSalesOrderField = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labButtonName = new DevExpress.XtraLayout.LayoutControlItem();
            this.labExportFileType = new DevExpress.XtraLayout.LayoutControlItem();
            this.labSQLExpression = new DevExpress.XtraLayout.LayoutControlItem();
            this.labExportFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.labResultSQLExpression = new DevExpress.XtraLayout.LayoutControlItem();
            this.labButtonType = new DevExpress.XtraLayout.LayoutControlItem();
            this.labButtonImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.labReportName = new DevExpress.XtraLayout.LayoutControlItem();
            this.IPCName = new DevExpress.XtraLayout.LayoutControlItem();
            this.labParameterName = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labPermissionName = new DevExpress.XtraLayout.LayoutControlItem();
            this.labReportOutputName = new DevExpress.XtraLayout.LayoutControlItem();
            this.labRolePermission = new DevExpress.XtraLayout.LayoutControlItem();
            this.labReportPrinter = new DevExpress.XtraLayout.LayoutControlItem();
            this.labUserPermission = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labUploadSalesOrderField = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtButtonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlButtonType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlButtonImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlExportFileType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSqlExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlRolePermission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlPermissionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlUserPermission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPCName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResultSqlExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlUploadSalesOrderField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labButtonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labExportFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labSQLExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labExportFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labResultSQLExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labButtonType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labButtonImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IPCName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labParameterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labPermissionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labReportOutputName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labRolePermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labReportPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labUserPermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labUploadSalesOrderField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txtButtonName);
            this.dataLayoutControl1.Controls.Add(this.ddlButtonType);
            this.dataLayoutControl1.Controls.Add(this.ddlButtonImage);
            this.dataLayoutControl1.Controls.Add(this.ddlExportFileType);
            this.dataLayoutControl1.Controls.Add(this.ddlReportName);
            this.dataLayoutControl1.Controls.Add(this.txtSqlExpression);
            this.dataLayoutControl1.Controls.Add(this.ddlRolePermission);
            this.dataLayoutControl1.Controls.Add(this.txtParameterName);
            this.dataLayoutControl1.Controls.Add(this.txtExportFilePath);
            this.dataLayoutControl1.Controls.Add(this.ddlPermissionName);
            this.dataLayoutControl1.Controls.Add(this.ddlUserPermission);
            this.dataLayoutControl1.Controls.Add(this.ddlReportPrinter);
            this.dataLayoutControl1.Controls.Add(this.ddlReportOutput);
            this.dataLayoutControl1.Controls.Add(this.txtIPCName);
            this.dataLayoutControl1.Controls.Add(this.txtResultSqlExpression);
            this.dataLayoutControl1.Controls.Add(this.chkGroup);
            this.dataLayoutControl1.Controls.Add(this.ddlUploadSalesOrderField);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.Location = new System.Drawing.Point(26, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2648, 281, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(932, 624);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txtButtonName
            // 
            this.txtButtonName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ButtonName", true));
            this.txtButtonName.Location = new System.Drawing.Point(2, 19);
            this.txtButtonName.Name = "txtButtonName";
            this.txtButtonName.Size = new System.Drawing.Size(255, 20);
            this.txtButtonName.StyleController = this.dataLayoutControl1;
            this.txtButtonName.TabIndex = 4;
            // 
            // ddlButtonType
            // 
            this.ddlButtonType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ButtonType", true));
            this.ddlButtonType.Location = new System.Drawing.Point(271, 19);
            this.ddlButtonType.Name = "ddlButtonType";
            this.ddlButtonType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddlButtonType.Properties.NullText = "";
            this.ddlButtonType.Size = new System.Drawing.Size(288, 20);
            this.ddlButtonType.StyleController = this.dataLayoutControl1;
            this.ddlButtonType.TabIndex = 5;
            this.ddlButtonType.EditValueChanged += new System.EventHandler(this.ddlButtonType_EditValueChanged);
            // 
            // ddlButtonImage
            // 
            this.ddlButtonImage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ButtonImage", true));
            this.ddlButtonImage.Location = new System.Drawing.Point(271, 60);
            this.ddlButtonImage.Name = "ddlButtonImage";
            this.ddlButtonImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddlButtonImage.Properties.NullText = "";
            this.ddlButtonImage.Size = new System.Drawing.Size(288, 20);
            this.ddlButtonImage.StyleController = this.dataLayoutControl1;
            this.ddlButtonImage.TabIndex = 6;
            // 
            // ddlExportFileType
            // 
            this.ddlExportFileType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ExportFileType", true));
            this.ddlExportFileType.Location = new System.Drawing.Point(2, 60);
            this.ddlExportFileType.Name = "ddlExportFileType";
            this.ddlExportFileType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ddlExportFileType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddlExportFileType.Properties.NullText = "";
            this.ddlExportFileType.Size = new System.Drawing.Size(255, 20);
            this.ddlExportFileType.StyleController = this.dataLayoutControl1;
            this.ddlExportFileType.TabIndex = 7;
            // 
            // ddlReportName
            // 
            this.ddlReportName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportName", true));
            this.ddlReportName.Location = new System.Drawing.Point(271, 101);
            this.ddlReportName.Name = "ddlReportName";
            this.ddlReportName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlReportName.Properties.NullText = "";
            this.ddlReportName.Size = new System.Drawing.Size(288, 20);
            this.ddlReportName.StyleController = this.dataLayoutControl1;
            this.ddlReportName.TabIndex = 8;
            // 
            // txtSqlExpression
            // 
            this.txtSqlExpression.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SQLExpression", true));
            this.txtSqlExpression.Location = new System.Drawing.Point(2, 224);
            this.txtSqlExpression.Name = "txtSqlExpression";
            this.txtSqlExpression.Size = new System.Drawing.Size(928, 284);
            this.txtSqlExpression.StyleController = this.dataLayoutControl1;
            this.txtSqlExpression.TabIndex = 9;
            // 
            // ddlRolePermission
            // 
            this.ddlRolePermission.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RolePermission", true));
            this.ddlRolePermission.EditValue = "";
            this.ddlRolePermission.Location = new System.Drawing.Point(573, 101);
            this.ddlRolePermission.Name = "ddlRolePermission";
            this.ddlRolePermission.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddlRolePermission.Size = new System.Drawing.Size(357, 20);
            this.ddlRolePermission.StyleController = this.dataLayoutControl1;
            this.ddlRolePermission.TabIndex = 11;
            // 
            // txtParameterName
            // 
            this.txtParameterName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ParameterName", true));
            this.txtParameterName.Location = new System.Drawing.Point(2, 142);
            this.txtParameterName.Name = "txtParameterName";
            this.txtParameterName.Size = new System.Drawing.Size(255, 20);
            this.txtParameterName.StyleController = this.dataLayoutControl1;
            this.txtParameterName.TabIndex = 13;
            // 
            // txtExportFilePath
            // 
            this.txtExportFilePath.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ExportFilePath", true));
            this.txtExportFilePath.Location = new System.Drawing.Point(2, 101);
            this.txtExportFilePath.Name = "txtExportFilePath";
            this.txtExportFilePath.Size = new System.Drawing.Size(255, 20);
            this.txtExportFilePath.StyleController = this.dataLayoutControl1;
            this.txtExportFilePath.TabIndex = 14;
            // 
            // ddlPermissionName
            // 
            this.ddlPermissionName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PermissionName", true));
            this.ddlPermissionName.Location = new System.Drawing.Point(573, 19);
            this.ddlPermissionName.Name = "ddlPermissionName";
            this.ddlPermissionName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddlPermissionName.Properties.NullText = "";
            this.ddlPermissionName.Size = new System.Drawing.Size(357, 20);
            this.ddlPermissionName.StyleController = this.dataLayoutControl1;
            this.ddlPermissionName.TabIndex = 15;
            // 
            // ddlUserPermission
            // 
            this.ddlUserPermission.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UserPermission", true));
            this.ddlUserPermission.EditValue = "";
            this.ddlUserPermission.Location = new System.Drawing.Point(2, 183);
            this.ddlUserPermission.Name = "ddlUserPermission";
            this.ddlUserPermission.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ddlUserPermission.Size = new System.Drawing.Size(255, 20);
            this.ddlUserPermission.StyleController = this.dataLayoutControl1;
            this.ddlUserPermission.TabIndex = 16;
            // 
            // ddlReportPrinter
            // 
            this.ddlReportPrinter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportPrinter", true));
            this.ddlReportPrinter.Location = new System.Drawing.Point(573, 142);
            this.ddlReportPrinter.Name = "ddlReportPrinter";
            this.ddlReportPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 20, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ddlReportPrinter.Properties.NullText = "";
            this.ddlReportPrinter.Size = new System.Drawing.Size(357, 20);
            this.ddlReportPrinter.StyleController = this.dataLayoutControl1;
            this.ddlReportPrinter.TabIndex = 8;
            // 
            // ddlReportOutput
            // 
            this.ddlReportOutput.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReportOutputName", true));
            this.ddlReportOutput.Location = new System.Drawing.Point(573, 60);
            this.ddlReportOutput.Name = "ddlReportOutput";
            this.ddlReportOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlReportOutput.Properties.NullText = "";
            this.ddlReportOutput.Size = new System.Drawing.Size(357, 20);
            this.ddlReportOutput.StyleController = this.dataLayoutControl1;
            this.ddlReportOutput.TabIndex = 8;
            // 
            // txtIPCName
            // 
            this.txtIPCName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IPCName", true));
            this.txtIPCName.Location = new System.Drawing.Point(271, 142);
            this.txtIPCName.Name = "txtIPCName";
            this.txtIPCName.Size = new System.Drawing.Size(288, 20);
            this.txtIPCName.StyleController = this.dataLayoutControl1;
            this.txtIPCName.TabIndex = 17;
            // 
            // txtResultSqlExpression
            // 
            this.txtResultSqlExpression.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ResultSQLExpression", true));
            this.txtResultSqlExpression.Location = new System.Drawing.Point(2, 529);
            this.txtResultSqlExpression.Name = "txtResultSqlExpression";
            this.txtResultSqlExpression.Size = new System.Drawing.Size(928, 93);
            this.txtResultSqlExpression.StyleController = this.dataLayoutControl1;
            this.txtResultSqlExpression.TabIndex = 18;
            // 
            // chkGroup
            // 
            this.chkGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsGroup", true));
            this.chkGroup.Location = new System.Drawing.Point(408, 184);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Properties.Caption = "";
            this.chkGroup.Size = new System.Drawing.Size(151, 18);
            this.chkGroup.StyleController = this.dataLayoutControl1;
            this.chkGroup.TabIndex = 19;
            // 
            // ddlUploadSalesOrderField
            // 
            this.ddlUploadSalesOrderField.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UploadSalesOrderField", true));
            this.ddlUploadSalesOrderField.EditValue = "";
            this.ddlUploadSalesOrderField.Location = new System.Drawing.Point(573, 183);
            this.ddlUploadSalesOrderField.Name = "ddlUploadSalesOrderField";
            this.ddlUploadSalesOrderField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlUploadSalesOrderField.Size = new System.Drawing.Size(357, 20);
            this.ddlUploadSalesOrderField.StyleController = this.dataLayoutControl1;
            this.ddlUploadSalesOrderField.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labButtonName,
            this.labExportFileType,
            this.labSQLExpression,
            this.labExportFilePath,
            this.labResultSQLExpression,
            this.labButtonType,
            this.labButtonImage,
            this.labReportName,
            this.IPCName,
            this.labParameterName,
            this.IsGroup,
            this.emptySpaceItem1,
            this.labPermissionName,
            this.labReportOutputName,
            this.labRolePermission,
            this.labReportPrinter,
            this.labUserPermission,
            this.emptySpaceItem2,
            this.simpleSeparator1,
            this.emptySpaceItem4,
            this.labUploadSalesOrderField});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(932, 624);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // labButtonName
            // 
            this.labButtonName.Control = this.txtButtonName;
            this.labButtonName.Location = new System.Drawing.Point(0, 0);
            this.labButtonName.Name = "labButtonName";
            this.labButtonName.Size = new System.Drawing.Size(259, 41);
            this.labButtonName.TextLocation = DevExpress.Utils.Locations.Left;
            this.labButtonName.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labExportFileType
            // 
            this.labExportFileType.Control = this.ddlExportFileType;
            this.labExportFileType.Location = new System.Drawing.Point(0, 41);
            this.labExportFileType.Name = "labExportFileType";
            this.labExportFileType.Size = new System.Drawing.Size(259, 41);
            this.labExportFileType.TextLocation = DevExpress.Utils.Locations.Left;
            this.labExportFileType.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labSQLExpression
            // 
            this.labSQLExpression.Control = this.txtSqlExpression;
            this.labSQLExpression.Location = new System.Drawing.Point(0, 205);
            this.labSQLExpression.Name = "labSQLExpression";
            this.labSQLExpression.Size = new System.Drawing.Size(932, 305);
            this.labSQLExpression.TextLocation = DevExpress.Utils.Locations.Left;
            this.labSQLExpression.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labExportFilePath
            // 
            this.labExportFilePath.Control = this.txtExportFilePath;
            this.labExportFilePath.Location = new System.Drawing.Point(0, 82);
            this.labExportFilePath.Name = "labExportFilePath";
            this.labExportFilePath.Size = new System.Drawing.Size(259, 41);
            this.labExportFilePath.TextLocation = DevExpress.Utils.Locations.Left;
            this.labExportFilePath.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labResultSQLExpression
            // 
            this.labResultSQLExpression.Control = this.txtResultSqlExpression;
            this.labResultSQLExpression.Location = new System.Drawing.Point(0, 510);
            this.labResultSQLExpression.Name = "labResultSQLExpression";
            this.labResultSQLExpression.Size = new System.Drawing.Size(932, 114);
            this.labResultSQLExpression.TextLocation = DevExpress.Utils.Locations.Left;
            this.labResultSQLExpression.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labButtonType
            // 
            this.labButtonType.Control = this.ddlButtonType;
            this.labButtonType.Location = new System.Drawing.Point(269, 0);
            this.labButtonType.Name = "labButtonType";
            this.labButtonType.Size = new System.Drawing.Size(292, 41);
            this.labButtonType.TextLocation = DevExpress.Utils.Locations.Left;
            this.labButtonType.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labButtonImage
            // 
            this.labButtonImage.Control = this.ddlButtonImage;
            this.labButtonImage.Location = new System.Drawing.Point(269, 41);
            this.labButtonImage.Name = "labButtonImage";
            this.labButtonImage.Size = new System.Drawing.Size(292, 41);
            this.labButtonImage.TextLocation = DevExpress.Utils.Locations.Left;
            this.labButtonImage.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labReportName
            // 
            this.labReportName.Control = this.ddlReportName;
            this.labReportName.Location = new System.Drawing.Point(269, 82);
            this.labReportName.Name = "labReportName";
            this.labReportName.Size = new System.Drawing.Size(292, 41);
            this.labReportName.TextLocation = DevExpress.Utils.Locations.Left;
            this.labReportName.TextSize = new System.Drawing.Size(134, 14);
            // 
            // IPCName
            // 
            this.IPCName.Control = this.txtIPCName;
            this.IPCName.Location = new System.Drawing.Point(269, 123);
            this.IPCName.Name = "IPCName";
            this.IPCName.Size = new System.Drawing.Size(292, 41);
            this.IPCName.TextLocation = DevExpress.Utils.Locations.Left;
            this.IPCName.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labParameterName
            // 
            this.labParameterName.Control = this.txtParameterName;
            this.labParameterName.Location = new System.Drawing.Point(0, 123);
            this.labParameterName.Name = "labParameterName";
            this.labParameterName.Size = new System.Drawing.Size(259, 41);
            this.labParameterName.TextLocation = DevExpress.Utils.Locations.Left;
            this.labParameterName.TextSize = new System.Drawing.Size(134, 14);
            // 
            // IsGroup
            // 
            this.IsGroup.Control = this.chkGroup;
            this.IsGroup.Location = new System.Drawing.Point(269, 182);
            this.IsGroup.Name = "IsGroup";
            this.IsGroup.Size = new System.Drawing.Size(292, 22);
            this.IsGroup.TextSize = new System.Drawing.Size(134, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(259, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 205);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labPermissionName
            // 
            this.labPermissionName.Control = this.ddlPermissionName;
            this.labPermissionName.Location = new System.Drawing.Point(571, 0);
            this.labPermissionName.Name = "labPermissionName";
            this.labPermissionName.Size = new System.Drawing.Size(361, 41);
            this.labPermissionName.TextLocation = DevExpress.Utils.Locations.Left;
            this.labPermissionName.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labReportOutputName
            // 
            this.labReportOutputName.Control = this.ddlReportOutput;
            this.labReportOutputName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labReportOutputName.CustomizationFormText = "labReportOutput";
            this.labReportOutputName.Location = new System.Drawing.Point(571, 41);
            this.labReportOutputName.Name = "labReportOutputName";
            this.labReportOutputName.Size = new System.Drawing.Size(361, 41);
            this.labReportOutputName.TextLocation = DevExpress.Utils.Locations.Left;
            this.labReportOutputName.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labRolePermission
            // 
            this.labRolePermission.Control = this.ddlRolePermission;
            this.labRolePermission.Location = new System.Drawing.Point(571, 82);
            this.labRolePermission.Name = "labRolePermission";
            this.labRolePermission.Size = new System.Drawing.Size(361, 41);
            this.labRolePermission.TextLocation = DevExpress.Utils.Locations.Left;
            this.labRolePermission.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labReportPrinter
            // 
            this.labReportPrinter.Control = this.ddlReportPrinter;
            this.labReportPrinter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labReportPrinter.CustomizationFormText = "labReportPrint";
            this.labReportPrinter.Location = new System.Drawing.Point(571, 123);
            this.labReportPrinter.Name = "labReportPrinter";
            this.labReportPrinter.Size = new System.Drawing.Size(361, 41);
            this.labReportPrinter.Text = "labReportPrint";
            this.labReportPrinter.TextLocation = DevExpress.Utils.Locations.Left;
            this.labReportPrinter.TextSize = new System.Drawing.Size(134, 14);
            // 
            // labUserPermission
            // 
            this.labUserPermission.Control = this.ddlUserPermission;
            this.labUserPermission.Location = new System.Drawing.Point(0, 164);
            this.labUserPermission.Name = "labUserPermission";
            this.labUserPermission.Size = new System.Drawing.Size(259, 41);
            this.labUserPermission.TextLocation = DevExpress.Utils.Locations.Left;
            this.labUserPermission.TextSize = new System.Drawing.Size(134, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(561, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 205);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(269, 204);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(292, 1);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(269, 164);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(292, 18);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labUploadSalesOrderField
            // 
            this.labUploadSalesOrderField.Control = this.ddlUploadSalesOrderField;
            this.labUploadSalesOrderField.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labUploadSalesOrderField.CustomizationFormText = "labUploadSalesOrderField";
            this.labUploadSalesOrderField.Location = new System.Drawing.Point(571, 164);
            this.labUploadSalesOrderField.Name = "labUploadSalesOrderField";
            this.labUploadSalesOrderField.Size = new System.Drawing.Size(361, 41);
            this.labUploadSalesOrderField.TextLocation = DevExpress.Utils.Locations.Left;
            this.labUploadSalesOrderField.TextSize = new System.Drawing.Size(134, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(615, 664);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 9;
            this.Close.Text = "Cancel";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(521, 664);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 8;
            this.Save.Text = "Update";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels.CustomizeButtonViewModel);
            // 
            // CustomizeButtonDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 699);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "CustomizeButtonDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomizeButtonDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtButtonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlButtonType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlButtonImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlExportFileType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSqlExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlRolePermission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlPermissionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlUserPermission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlReportOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPCName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResultSqlExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlUploadSalesOrderField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labButtonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labExportFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labSQLExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labExportFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labResultSQLExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labButtonType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labButtonImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IPCName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labParameterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labPermissionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labReportOutputName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labRolePermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labReportPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labUserPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labUploadSalesOrderField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
