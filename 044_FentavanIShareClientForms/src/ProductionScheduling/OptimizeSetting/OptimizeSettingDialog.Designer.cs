namespace Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting
{
    partial class OptimizeSettingDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit IpAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit OptimizePathTextEdit;
        private DevExpress.XtraEditors.TextEdit UserNamePathTextEdit;
        private DevExpress.XtraEditors.TextEdit OptimizeImportParameterTextEdit;
        private DevExpress.XtraEditors.TextEdit SawPathTextEdit;
        private DevExpress.XtraEditors.CheckEdit ExportMdbCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ExportXlsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ExportXlsxCheckEdit;
        private DevExpress.XtraEditors.CheckEdit SplitSawFileCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsRemainMaterialCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsGenerateSawByOperationCodeCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsDeleteMdbFileCheckEdit;
        private DevExpress.XtraEditors.TextEdit SawFileNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUserNamePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizeImportParameter;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExportMdb;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExportXls;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExportXlsx;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSplitSawFile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsRemainMaterial;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsGenerateSawByOperationCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDeleteMdbFile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawFileName;
        public System.Windows.Forms.BindingSource bindingSource_optimizisetting;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.CheckEdit IsDockMaterialCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDockMaterial;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizedSawFolder;
        private DevExpress.XtraEditors.ImageComboBoxEdit OptimizedSawFolderImageComboBoxEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit SawTypeImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawType;
        private DevExpress.XtraEditors.CheckEdit IsSaveSawFileCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSaveSawFile;
        private DevExpress.XtraEditors.TextEdit CuttingRuleTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCuttingRule;
        private DevExpress.XtraEditors.CheckEdit IsStandarPartCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsStandarPart;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraEditors.CheckedComboBoxEdit FCodesCheckedComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFCodes;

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
            this.IpAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptimizePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserNamePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptimizeImportParameterTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SawPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExportMdbCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ExportXlsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ExportXlsxCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SplitSawFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsRemainMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsGenerateSawByOperationCodeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDeleteMdbFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SawFileNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDockMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OptimizedSawFolderImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SawTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.IsSaveSawFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CuttingRuleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsStandarPartCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.FCodesCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ItemForIsRemainMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExportMdb = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCuttingRule = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExportXls = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExportXlsx = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDeleteMdbFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsStandarPart = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsSaveSawFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsGenerateSawByOperationCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizeImportParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizedSawFolder = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDockMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSplitSawFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForSawFileName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserNamePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFCodes = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource_optimizisetting = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNamePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeImportParameterTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportMdbCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportXlsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportXlsxCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitSawFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateSawByOperationCodeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDeleteMdbFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFileNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDockMaterialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizedSawFolderImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSaveSawFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CuttingRuleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStandarPartCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodesCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsRemainMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportMdb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCuttingRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportXls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportXlsx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteMdbFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsStandarPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSaveSawFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerateSawByOperationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeImportParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizedSawFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDockMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSplitSawFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserNamePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizisetting)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.IpAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserNamePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizeImportParameterTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SawPathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ExportMdbCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ExportXlsCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ExportXlsxCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SplitSawFileCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsRemainMaterialCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsGenerateSawByOperationCodeCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDeleteMdbFileCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SawFileNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDockMaterialCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizedSawFolderImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SawTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsSaveSawFileCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.CuttingRuleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsStandarPartCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Controls.Add(this.checkEdit2);
            this.dataLayoutControl1.Controls.Add(this.FCodesCheckedComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsRemainMaterial});
            this.dataLayoutControl1.Location = new System.Drawing.Point(19, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(720, 293);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IpAddressTextEdit
            // 
            this.IpAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IpAddress", true));
            this.IpAddressTextEdit.Location = new System.Drawing.Point(12, 29);
            this.IpAddressTextEdit.Name = "IpAddressTextEdit";
            this.IpAddressTextEdit.Size = new System.Drawing.Size(221, 20);
            this.IpAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.IpAddressTextEdit.TabIndex = 4;
            // 
            // OptimizePathTextEdit
            // 
            this.OptimizePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizePath", true));
            this.OptimizePathTextEdit.Location = new System.Drawing.Point(247, 29);
            this.OptimizePathTextEdit.Name = "OptimizePathTextEdit";
            this.OptimizePathTextEdit.Size = new System.Drawing.Size(226, 20);
            this.OptimizePathTextEdit.StyleController = this.dataLayoutControl1;
            this.OptimizePathTextEdit.TabIndex = 5;
            // 
            // UserNamePathTextEdit
            // 
            this.UserNamePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "UserNamePath", true));
            this.UserNamePathTextEdit.Location = new System.Drawing.Point(487, 29);
            this.UserNamePathTextEdit.Name = "UserNamePathTextEdit";
            this.UserNamePathTextEdit.Size = new System.Drawing.Size(221, 20);
            this.UserNamePathTextEdit.StyleController = this.dataLayoutControl1;
            this.UserNamePathTextEdit.TabIndex = 6;
            // 
            // OptimizeImportParameterTextEdit
            // 
            this.OptimizeImportParameterTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizeImportParameter", true));
            this.OptimizeImportParameterTextEdit.Location = new System.Drawing.Point(487, 70);
            this.OptimizeImportParameterTextEdit.Name = "OptimizeImportParameterTextEdit";
            this.OptimizeImportParameterTextEdit.Size = new System.Drawing.Size(221, 20);
            this.OptimizeImportParameterTextEdit.StyleController = this.dataLayoutControl1;
            this.OptimizeImportParameterTextEdit.TabIndex = 7;
            // 
            // SawPathTextEdit
            // 
            this.SawPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawPath", true));
            this.SawPathTextEdit.Location = new System.Drawing.Point(12, 70);
            this.SawPathTextEdit.Name = "SawPathTextEdit";
            this.SawPathTextEdit.Size = new System.Drawing.Size(221, 20);
            this.SawPathTextEdit.StyleController = this.dataLayoutControl1;
            this.SawPathTextEdit.TabIndex = 8;
            // 
            // ExportMdbCheckEdit
            // 
            this.ExportMdbCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "ExportMdb", true));
            this.ExportMdbCheckEdit.Location = new System.Drawing.Point(213, 135);
            this.ExportMdbCheckEdit.Name = "ExportMdbCheckEdit";
            this.ExportMdbCheckEdit.Properties.Caption = "";
            this.ExportMdbCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ExportMdbCheckEdit.Size = new System.Drawing.Size(20, 18);
            this.ExportMdbCheckEdit.StyleController = this.dataLayoutControl1;
            this.ExportMdbCheckEdit.TabIndex = 9;
            // 
            // ExportXlsCheckEdit
            // 
            this.ExportXlsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "ExportXls", true));
            this.ExportXlsCheckEdit.Location = new System.Drawing.Point(688, 135);
            this.ExportXlsCheckEdit.Name = "ExportXlsCheckEdit";
            this.ExportXlsCheckEdit.Properties.Caption = "";
            this.ExportXlsCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ExportXlsCheckEdit.Size = new System.Drawing.Size(20, 18);
            this.ExportXlsCheckEdit.StyleController = this.dataLayoutControl1;
            this.ExportXlsCheckEdit.TabIndex = 10;
            // 
            // ExportXlsxCheckEdit
            // 
            this.ExportXlsxCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "ExportXlsx", true));
            this.ExportXlsxCheckEdit.Location = new System.Drawing.Point(448, 135);
            this.ExportXlsxCheckEdit.Name = "ExportXlsxCheckEdit";
            this.ExportXlsxCheckEdit.Properties.Caption = "";
            this.ExportXlsxCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ExportXlsxCheckEdit.Size = new System.Drawing.Size(25, 18);
            this.ExportXlsxCheckEdit.StyleController = this.dataLayoutControl1;
            this.ExportXlsxCheckEdit.TabIndex = 11;
            // 
            // SplitSawFileCheckEdit
            // 
            this.SplitSawFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SplitSawFile", true));
            this.SplitSawFileCheckEdit.Location = new System.Drawing.Point(213, 204);
            this.SplitSawFileCheckEdit.Name = "SplitSawFileCheckEdit";
            this.SplitSawFileCheckEdit.Properties.Caption = "";
            this.SplitSawFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.SplitSawFileCheckEdit.Size = new System.Drawing.Size(20, 18);
            this.SplitSawFileCheckEdit.StyleController = this.dataLayoutControl1;
            this.SplitSawFileCheckEdit.TabIndex = 13;
            // 
            // IsRemainMaterialCheckEdit
            // 
            this.IsRemainMaterialCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsRemainMaterial", true));
            this.IsRemainMaterialCheckEdit.Location = new System.Drawing.Point(213, 220);
            this.IsRemainMaterialCheckEdit.Name = "IsRemainMaterialCheckEdit";
            this.IsRemainMaterialCheckEdit.Properties.Caption = "";
            this.IsRemainMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsRemainMaterialCheckEdit.Size = new System.Drawing.Size(403, 18);
            this.IsRemainMaterialCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsRemainMaterialCheckEdit.TabIndex = 14;
            // 
            // IsGenerateSawByOperationCodeCheckEdit
            // 
            this.IsGenerateSawByOperationCodeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsGenerateSawByOperationCode", true));
            this.IsGenerateSawByOperationCodeCheckEdit.Location = new System.Drawing.Point(688, 181);
            this.IsGenerateSawByOperationCodeCheckEdit.Name = "IsGenerateSawByOperationCodeCheckEdit";
            this.IsGenerateSawByOperationCodeCheckEdit.Properties.Caption = "";
            this.IsGenerateSawByOperationCodeCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsGenerateSawByOperationCodeCheckEdit.Size = new System.Drawing.Size(20, 18);
            this.IsGenerateSawByOperationCodeCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsGenerateSawByOperationCodeCheckEdit.TabIndex = 15;
            // 
            // IsDeleteMdbFileCheckEdit
            // 
            this.IsDeleteMdbFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsDeleteMdbFile", true));
            this.IsDeleteMdbFileCheckEdit.Location = new System.Drawing.Point(688, 158);
            this.IsDeleteMdbFileCheckEdit.Name = "IsDeleteMdbFileCheckEdit";
            this.IsDeleteMdbFileCheckEdit.Properties.Caption = "";
            this.IsDeleteMdbFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDeleteMdbFileCheckEdit.Size = new System.Drawing.Size(20, 18);
            this.IsDeleteMdbFileCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDeleteMdbFileCheckEdit.TabIndex = 16;
            // 
            // SawFileNameTextEdit
            // 
            this.SawFileNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawFileName", true));
            this.SawFileNameTextEdit.Location = new System.Drawing.Point(247, 111);
            this.SawFileNameTextEdit.Name = "SawFileNameTextEdit";
            this.SawFileNameTextEdit.Size = new System.Drawing.Size(226, 20);
            this.SawFileNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SawFileNameTextEdit.TabIndex = 17;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(213, 181);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(20, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 18;
            // 
            // IsDockMaterialCheckEdit
            // 
            this.IsDockMaterialCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsDockMaterial", true));
            this.IsDockMaterialCheckEdit.Location = new System.Drawing.Point(213, 158);
            this.IsDockMaterialCheckEdit.Name = "IsDockMaterialCheckEdit";
            this.IsDockMaterialCheckEdit.Properties.Caption = "";
            this.IsDockMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDockMaterialCheckEdit.Size = new System.Drawing.Size(20, 18);
            this.IsDockMaterialCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDockMaterialCheckEdit.TabIndex = 19;
            // 
            // OptimizedSawFolderImageComboBoxEdit
            // 
            this.OptimizedSawFolderImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizedSawFolder", true));
            this.OptimizedSawFolderImageComboBoxEdit.Location = new System.Drawing.Point(487, 111);
            this.OptimizedSawFolderImageComboBoxEdit.Name = "OptimizedSawFolderImageComboBoxEdit";
            this.OptimizedSawFolderImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OptimizedSawFolderImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OptimizedSawFolderImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptimizedSawFolderImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Not", Fentavan.ProductionScheduling.OptimizeSettings.OptimizedSawFolder.Not, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AccordingOperationPlanNo", Fentavan.ProductionScheduling.OptimizeSettings.OptimizedSawFolder.AccordingOperationPlanNo, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AccordingOperation", Fentavan.ProductionScheduling.OptimizeSettings.OptimizedSawFolder.AccordingOperation, 2)});
            this.OptimizedSawFolderImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.OptimizedSawFolderImageComboBoxEdit.Properties.EditValueChanged += new System.EventHandler(this.OptimizedSawFolderImageComboBoxEdit_Properties_EditValueChanged);
            this.OptimizedSawFolderImageComboBoxEdit.Size = new System.Drawing.Size(221, 20);
            this.OptimizedSawFolderImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.OptimizedSawFolderImageComboBoxEdit.TabIndex = 22;
            // 
            // SawTypeImageComboBoxEdit
            // 
            this.SawTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawType", true));
            this.SawTypeImageComboBoxEdit.Location = new System.Drawing.Point(247, 70);
            this.SawTypeImageComboBoxEdit.Name = "SawTypeImageComboBoxEdit";
            this.SawTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SawTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SawTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SawTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CAD4", Fentavan.ProductionScheduling.OptimizeSettings.SawType.CAD4, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CAD5", Fentavan.ProductionScheduling.OptimizeSettings.SawType.CAD5, 1)});
            this.SawTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.SawTypeImageComboBoxEdit.Size = new System.Drawing.Size(226, 20);
            this.SawTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.SawTypeImageComboBoxEdit.TabIndex = 23;
            // 
            // IsSaveSawFileCheckEdit
            // 
            this.IsSaveSawFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsSaveSawFile", true));
            this.IsSaveSawFileCheckEdit.Location = new System.Drawing.Point(448, 181);
            this.IsSaveSawFileCheckEdit.Name = "IsSaveSawFileCheckEdit";
            this.IsSaveSawFileCheckEdit.Properties.Caption = "";
            this.IsSaveSawFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsSaveSawFileCheckEdit.Size = new System.Drawing.Size(25, 18);
            this.IsSaveSawFileCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsSaveSawFileCheckEdit.TabIndex = 24;
            // 
            // CuttingRuleTextEdit
            // 
            this.CuttingRuleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "CuttingRule", true));
            this.CuttingRuleTextEdit.Location = new System.Drawing.Point(12, 111);
            this.CuttingRuleTextEdit.Name = "CuttingRuleTextEdit";
            this.CuttingRuleTextEdit.Size = new System.Drawing.Size(221, 20);
            this.CuttingRuleTextEdit.StyleController = this.dataLayoutControl1;
            this.CuttingRuleTextEdit.TabIndex = 25;
            // 
            // IsStandarPartCheckEdit
            // 
            this.IsStandarPartCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsStandarPart", true));
            this.IsStandarPartCheckEdit.Location = new System.Drawing.Point(448, 158);
            this.IsStandarPartCheckEdit.Name = "IsStandarPartCheckEdit";
            this.IsStandarPartCheckEdit.Properties.Caption = "";
            this.IsStandarPartCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsStandarPartCheckEdit.Size = new System.Drawing.Size(25, 18);
            this.IsStandarPartCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsStandarPartCheckEdit.TabIndex = 26;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(247, 204);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(226, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 27;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(487, 204);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "checkEdit2";
            this.checkEdit2.Size = new System.Drawing.Size(221, 18);
            this.checkEdit2.StyleController = this.dataLayoutControl1;
            this.checkEdit2.TabIndex = 28;
            // 
            // FCodesCheckedComboBoxEdit
            // 
            this.FCodesCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "FCodes", true));
            this.FCodesCheckedComboBoxEdit.EditValue = "";
            this.FCodesCheckedComboBoxEdit.Location = new System.Drawing.Point(12, 244);
            this.FCodesCheckedComboBoxEdit.Name = "FCodesCheckedComboBoxEdit";
            this.FCodesCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FCodesCheckedComboBoxEdit.Size = new System.Drawing.Size(221, 20);
            this.FCodesCheckedComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.FCodesCheckedComboBoxEdit.TabIndex = 29;
            // 
            // ItemForIsRemainMaterial
            // 
            this.ItemForIsRemainMaterial.Control = this.IsRemainMaterialCheckEdit;
            this.ItemForIsRemainMaterial.Location = new System.Drawing.Point(0, 208);
            this.ItemForIsRemainMaterial.Name = "ItemForIsRemainMaterial";
            this.ItemForIsRemainMaterial.Size = new System.Drawing.Size(608, 22);
            this.ItemForIsRemainMaterial.Text = "Is Remain Material";
            this.ItemForIsRemainMaterial.TextSize = new System.Drawing.Size(198, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(720, 293);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIpAddress,
            this.ItemForSawPath,
            this.ItemForExportMdb,
            this.ItemForOptimizePath,
            this.ItemForSawType,
            this.ItemForCuttingRule,
            this.ItemForExportXls,
            this.ItemForExportXlsx,
            this.ItemForIsDeleteMdbFile,
            this.ItemForIsStandarPart,
            this.ItemForIsSaveSawFile,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.simpleSeparator1,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator9,
            this.ItemForIsGenerateSawByOperationCode,
            this.ItemForOptimizeImportParameter,
            this.ItemForOptimizedSawFolder,
            this.ItemForIsDockMaterial,
            this.ItemForIsEnable,
            this.ItemForSplitSawFile,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem4,
            this.simpleSeparator2,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.simpleSeparator10,
            this.ItemForSawFileName,
            this.ItemForUserNamePath,
            this.ItemForFCodes});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 273);
            // 
            // ItemForIpAddress
            // 
            this.ItemForIpAddress.Control = this.IpAddressTextEdit;
            this.ItemForIpAddress.Location = new System.Drawing.Point(0, 0);
            this.ItemForIpAddress.Name = "ItemForIpAddress";
            this.ItemForIpAddress.Size = new System.Drawing.Size(225, 41);
            this.ItemForIpAddress.Text = "Ip Address";
            this.ItemForIpAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForIpAddress.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForSawPath
            // 
            this.ItemForSawPath.Control = this.SawPathTextEdit;
            this.ItemForSawPath.Location = new System.Drawing.Point(0, 41);
            this.ItemForSawPath.Name = "ItemForSawPath";
            this.ItemForSawPath.Size = new System.Drawing.Size(225, 41);
            this.ItemForSawPath.Text = "Saw Path";
            this.ItemForSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawPath.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForExportMdb
            // 
            this.ItemForExportMdb.Control = this.ExportMdbCheckEdit;
            this.ItemForExportMdb.Location = new System.Drawing.Point(0, 123);
            this.ItemForExportMdb.Name = "ItemForExportMdb";
            this.ItemForExportMdb.Size = new System.Drawing.Size(225, 22);
            this.ItemForExportMdb.Text = "Export Mdb";
            this.ItemForExportMdb.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForOptimizePath
            // 
            this.ItemForOptimizePath.Control = this.OptimizePathTextEdit;
            this.ItemForOptimizePath.Location = new System.Drawing.Point(235, 0);
            this.ItemForOptimizePath.Name = "ItemForOptimizePath";
            this.ItemForOptimizePath.Size = new System.Drawing.Size(230, 41);
            this.ItemForOptimizePath.Text = "Optimize Path";
            this.ItemForOptimizePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizePath.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForSawType
            // 
            this.ItemForSawType.Control = this.SawTypeImageComboBoxEdit;
            this.ItemForSawType.Location = new System.Drawing.Point(235, 41);
            this.ItemForSawType.Name = "ItemForSawType";
            this.ItemForSawType.Size = new System.Drawing.Size(230, 41);
            this.ItemForSawType.Text = "Saw Type";
            this.ItemForSawType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawType.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForCuttingRule
            // 
            this.ItemForCuttingRule.Control = this.CuttingRuleTextEdit;
            this.ItemForCuttingRule.Location = new System.Drawing.Point(0, 82);
            this.ItemForCuttingRule.Name = "ItemForCuttingRule";
            this.ItemForCuttingRule.Size = new System.Drawing.Size(225, 41);
            this.ItemForCuttingRule.Text = "Cutting Rule";
            this.ItemForCuttingRule.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCuttingRule.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForExportXls
            // 
            this.ItemForExportXls.Control = this.ExportXlsCheckEdit;
            this.ItemForExportXls.Location = new System.Drawing.Point(475, 123);
            this.ItemForExportXls.Name = "ItemForExportXls";
            this.ItemForExportXls.Size = new System.Drawing.Size(225, 22);
            this.ItemForExportXls.Text = "Export Xls";
            this.ItemForExportXls.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForExportXlsx
            // 
            this.ItemForExportXlsx.Control = this.ExportXlsxCheckEdit;
            this.ItemForExportXlsx.Location = new System.Drawing.Point(235, 123);
            this.ItemForExportXlsx.Name = "ItemForExportXlsx";
            this.ItemForExportXlsx.Size = new System.Drawing.Size(230, 22);
            this.ItemForExportXlsx.Text = "Export Xlsx";
            this.ItemForExportXlsx.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForIsDeleteMdbFile
            // 
            this.ItemForIsDeleteMdbFile.Control = this.IsDeleteMdbFileCheckEdit;
            this.ItemForIsDeleteMdbFile.Location = new System.Drawing.Point(475, 146);
            this.ItemForIsDeleteMdbFile.Name = "ItemForIsDeleteMdbFile";
            this.ItemForIsDeleteMdbFile.Size = new System.Drawing.Size(225, 22);
            this.ItemForIsDeleteMdbFile.Text = "Is Delete Mdb File";
            this.ItemForIsDeleteMdbFile.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForIsStandarPart
            // 
            this.ItemForIsStandarPart.Control = this.IsStandarPartCheckEdit;
            this.ItemForIsStandarPart.Location = new System.Drawing.Point(235, 146);
            this.ItemForIsStandarPart.Name = "ItemForIsStandarPart";
            this.ItemForIsStandarPart.Size = new System.Drawing.Size(230, 22);
            this.ItemForIsStandarPart.Text = "Is Standar Part";
            this.ItemForIsStandarPart.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForIsSaveSawFile
            // 
            this.ItemForIsSaveSawFile.Control = this.IsSaveSawFileCheckEdit;
            this.ItemForIsSaveSawFile.Location = new System.Drawing.Point(235, 169);
            this.ItemForIsSaveSawFile.Name = "ItemForIsSaveSawFile";
            this.ItemForIsSaveSawFile.Size = new System.Drawing.Size(230, 22);
            this.ItemForIsSaveSawFile.Text = "Is Save Saw File";
            this.ItemForIsSaveSawFile.TextSize = new System.Drawing.Size(198, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(225, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 273);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(465, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 273);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 145);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(225, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(235, 145);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(230, 1);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(235, 168);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(230, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(475, 145);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(225, 1);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(475, 168);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(225, 1);
            // 
            // ItemForIsGenerateSawByOperationCode
            // 
            this.ItemForIsGenerateSawByOperationCode.Control = this.IsGenerateSawByOperationCodeCheckEdit;
            this.ItemForIsGenerateSawByOperationCode.Location = new System.Drawing.Point(475, 169);
            this.ItemForIsGenerateSawByOperationCode.Name = "ItemForIsGenerateSawByOperationCode";
            this.ItemForIsGenerateSawByOperationCode.Size = new System.Drawing.Size(225, 22);
            this.ItemForIsGenerateSawByOperationCode.Text = "Is Generate Saw By Operation Code";
            this.ItemForIsGenerateSawByOperationCode.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForOptimizeImportParameter
            // 
            this.ItemForOptimizeImportParameter.Control = this.OptimizeImportParameterTextEdit;
            this.ItemForOptimizeImportParameter.Location = new System.Drawing.Point(475, 41);
            this.ItemForOptimizeImportParameter.Name = "ItemForOptimizeImportParameter";
            this.ItemForOptimizeImportParameter.Size = new System.Drawing.Size(225, 41);
            this.ItemForOptimizeImportParameter.Text = "Optimize Import Parameter";
            this.ItemForOptimizeImportParameter.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizeImportParameter.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForOptimizedSawFolder
            // 
            this.ItemForOptimizedSawFolder.Control = this.OptimizedSawFolderImageComboBoxEdit;
            this.ItemForOptimizedSawFolder.Location = new System.Drawing.Point(475, 82);
            this.ItemForOptimizedSawFolder.Name = "ItemForOptimizedSawFolder";
            this.ItemForOptimizedSawFolder.Size = new System.Drawing.Size(225, 41);
            this.ItemForOptimizedSawFolder.Text = "Optimized Saw Folder";
            this.ItemForOptimizedSawFolder.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizedSawFolder.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForIsDockMaterial
            // 
            this.ItemForIsDockMaterial.Control = this.IsDockMaterialCheckEdit;
            this.ItemForIsDockMaterial.Location = new System.Drawing.Point(0, 146);
            this.ItemForIsDockMaterial.Name = "ItemForIsDockMaterial";
            this.ItemForIsDockMaterial.Size = new System.Drawing.Size(225, 22);
            this.ItemForIsDockMaterial.Text = "Is Dock Material";
            this.ItemForIsDockMaterial.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 169);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(225, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForSplitSawFile
            // 
            this.ItemForSplitSawFile.Control = this.SplitSawFileCheckEdit;
            this.ItemForSplitSawFile.Location = new System.Drawing.Point(0, 192);
            this.ItemForSplitSawFile.Name = "ItemForSplitSawFile";
            this.ItemForSplitSawFile.Size = new System.Drawing.Size(225, 22);
            this.ItemForSplitSawFile.Text = "Split Saw File";
            this.ItemForSplitSawFile.TextSize = new System.Drawing.Size(198, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(235, 192);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(230, 22);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEdit2;
            this.layoutControlItem2.Location = new System.Drawing.Point(475, 192);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(225, 22);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(235, 214);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(230, 59);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(475, 214);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(225, 59);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 168);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(225, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 191);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(225, 1);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 214);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(225, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(235, 191);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(230, 1);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(475, 191);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(225, 1);
            // 
            // ItemForSawFileName
            // 
            this.ItemForSawFileName.Control = this.SawFileNameTextEdit;
            this.ItemForSawFileName.Location = new System.Drawing.Point(235, 82);
            this.ItemForSawFileName.Name = "ItemForSawFileName";
            this.ItemForSawFileName.Size = new System.Drawing.Size(230, 41);
            this.ItemForSawFileName.Text = "Saw File Name";
            this.ItemForSawFileName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawFileName.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForUserNamePath
            // 
            this.ItemForUserNamePath.Control = this.UserNamePathTextEdit;
            this.ItemForUserNamePath.Location = new System.Drawing.Point(475, 0);
            this.ItemForUserNamePath.Name = "ItemForUserNamePath";
            this.ItemForUserNamePath.Size = new System.Drawing.Size(225, 41);
            this.ItemForUserNamePath.Text = "User Name Path";
            this.ItemForUserNamePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUserNamePath.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForFCodes
            // 
            this.ItemForFCodes.Control = this.FCodesCheckedComboBoxEdit;
            this.ItemForFCodes.Location = new System.Drawing.Point(0, 215);
            this.ItemForFCodes.Name = "ItemForFCodes";
            this.ItemForFCodes.Size = new System.Drawing.Size(225, 58);
            this.ItemForFCodes.Text = "FCodes";
            this.ItemForFCodes.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFCodes.TextSize = new System.Drawing.Size(198, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(524, 308);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(641, 308);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // bindingSource_optimizisetting
            // 
            this.bindingSource_optimizisetting.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting.ViewModel.OptimizeSettingViewModel);
            // 
            // OptimizeSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 343);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "OptimizeSettingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.OptimizeSettingDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNamePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeImportParameterTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportMdbCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportXlsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportXlsxCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitSawFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateSawByOperationCodeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDeleteMdbFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFileNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDockMaterialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizedSawFolderImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSaveSawFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CuttingRuleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStandarPartCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodesCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsRemainMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportMdb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCuttingRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportXls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportXlsx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteMdbFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsStandarPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSaveSawFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerateSawByOperationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeImportParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizedSawFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDockMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSplitSawFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserNamePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizisetting)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
