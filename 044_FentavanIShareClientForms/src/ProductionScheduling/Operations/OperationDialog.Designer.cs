namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Operations
{
    partial class OperationDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.OPCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OPNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OpGroupTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProductLineLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.FxmFolderNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CapacityRuleExpressionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReplaceOPCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EquilibriumParameterTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SequenceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MillingAmount1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MillingAmount2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MillingAmount3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MillingAmount4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsAutoOptimizeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsPrintCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsReturnPlateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ImportPartOptParamsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ImportPartSawParamsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SawingRuleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsNoWorkOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsPackReadyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StandardDay1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StandardDay2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StandardDay3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StandardDay4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MDNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReportCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsKittingVerificationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsRemainMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.BoardQtyLimitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OperationTypeNameImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.IsGenerateRemainMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProductTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.WorkOrderGenerateImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.WorkOrderReportTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOPCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOPName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOperationTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProductLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWorkOrderGenerate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReplaceOPCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOpGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFxmFolderName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCapacityRuleExpression = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMDName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEquilibriumParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsNoWorkOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIsPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsReturnPlate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsKittingVerification = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsPackReady = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsRemainMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReportCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProductType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsGenerateRemainMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForWorkOrderReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForImportPartOptParams = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForImportPartSawParams = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawingRule = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardQtyLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsAutoOptimize = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMillingAmount1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMillingAmount2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMillingAmount3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMillingAmount4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForStandardDay1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStandardDay2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStandardDay3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStandardDay4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource_operation = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OPCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpGroupTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductLineLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FxmFolderNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapacityRuleExpressionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceOPCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EquilibriumParameterTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MillingAmount1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MillingAmount2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MillingAmount3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MillingAmount4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutoOptimizeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPrintCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReturnPlateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportPartOptParamsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportPartSawParamsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawingRuleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsNoWorkOrderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPackReadyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardDay1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardDay2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardDay3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardDay4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsKittingVerificationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardQtyLimitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeNameImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateRemainMaterialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderGenerateImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderReportTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkOrderGenerate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReplaceOPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFxmFolderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCapacityRuleExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMDName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEquilibriumParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsNoWorkOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReturnPlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsKittingVerification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPackReady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsRemainMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerateRemainMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkOrderReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportPartOptParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportPartSawParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawingRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardQtyLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAutoOptimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMillingAmount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMillingAmount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMillingAmount3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMillingAmount4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardDay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardDay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardDay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardDay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_operation)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.OPCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OPNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OpGroupTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProductLineLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.FxmFolderNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CapacityRuleExpressionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ReplaceOPCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EquilibriumParameterTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SequenceTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MillingAmount1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.MillingAmount2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.MillingAmount3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.MillingAmount4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsAutoOptimizeCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsPrintCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsReturnPlateCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ImportPartOptParamsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ImportPartSawParamsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SawingRuleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsNoWorkOrderCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsPackReadyCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardDay1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardDay2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardDay3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardDay4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.MDNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ReportCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsKittingVerificationCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsRemainMaterialCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardQtyLimitTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OperationTypeNameImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.checkEdit7);
            this.dataLayoutControl1.Controls.Add(this.checkEdit8);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.Controls.Add(this.IsGenerateRemainMaterialCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ProductTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WorkOrderGenerateImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.WorkOrderReportTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_operation;
            this.dataLayoutControl1.Location = new System.Drawing.Point(22, 10);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(995, 399, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1151, 547);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // OPCodeTextEdit
            // 
            this.OPCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "OPCode", true));
            this.OPCodeTextEdit.Location = new System.Drawing.Point(24, 62);
            this.OPCodeTextEdit.Name = "OPCodeTextEdit";
            this.OPCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OPCodeTextEdit.Size = new System.Drawing.Size(176, 20);
            this.OPCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.OPCodeTextEdit.TabIndex = 4;
            // 
            // OPNameTextEdit
            // 
            this.OPNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "OPName", true));
            this.OPNameTextEdit.Location = new System.Drawing.Point(214, 62);
            this.OPNameTextEdit.Name = "OPNameTextEdit";
            this.OPNameTextEdit.Size = new System.Drawing.Size(176, 20);
            this.OPNameTextEdit.StyleController = this.dataLayoutControl1;
            this.OPNameTextEdit.TabIndex = 5;
            // 
            // OpGroupTextEdit
            // 
            this.OpGroupTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "OpGroup", true));
            this.OpGroupTextEdit.Location = new System.Drawing.Point(404, 62);
            this.OpGroupTextEdit.Name = "OpGroupTextEdit";
            this.OpGroupTextEdit.Size = new System.Drawing.Size(176, 20);
            this.OpGroupTextEdit.StyleController = this.dataLayoutControl1;
            this.OpGroupTextEdit.TabIndex = 6;
            // 
            // ProductLineLookUpEdit
            // 
            this.ProductLineLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "ProductLine", true));
            this.ProductLineLookUpEdit.Location = new System.Drawing.Point(24, 154);
            this.ProductLineLookUpEdit.Name = "ProductLineLookUpEdit";
            this.ProductLineLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductLineLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductLine", "ProductLine"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductLineName", "ProductLineName")});
            this.ProductLineLookUpEdit.Properties.NullText = "";
            this.ProductLineLookUpEdit.Properties.ShowHeader = false;
            this.ProductLineLookUpEdit.Size = new System.Drawing.Size(176, 20);
            this.ProductLineLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ProductLineLookUpEdit.TabIndex = 7;
            // 
            // FxmFolderNameTextEdit
            // 
            this.FxmFolderNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "FxmFolderName", true));
            this.FxmFolderNameTextEdit.Location = new System.Drawing.Point(404, 108);
            this.FxmFolderNameTextEdit.Name = "FxmFolderNameTextEdit";
            this.FxmFolderNameTextEdit.Size = new System.Drawing.Size(176, 20);
            this.FxmFolderNameTextEdit.StyleController = this.dataLayoutControl1;
            this.FxmFolderNameTextEdit.TabIndex = 9;
            // 
            // CapacityRuleExpressionTextEdit
            // 
            this.CapacityRuleExpressionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "CapacityRuleExpression", true));
            this.CapacityRuleExpressionTextEdit.Location = new System.Drawing.Point(404, 154);
            this.CapacityRuleExpressionTextEdit.Name = "CapacityRuleExpressionTextEdit";
            this.CapacityRuleExpressionTextEdit.Size = new System.Drawing.Size(176, 20);
            this.CapacityRuleExpressionTextEdit.StyleController = this.dataLayoutControl1;
            this.CapacityRuleExpressionTextEdit.TabIndex = 11;
            // 
            // ReplaceOPCodeTextEdit
            // 
            this.ReplaceOPCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "ReplaceOPCode", true));
            this.ReplaceOPCodeTextEdit.Location = new System.Drawing.Point(24, 200);
            this.ReplaceOPCodeTextEdit.Name = "ReplaceOPCodeTextEdit";
            this.ReplaceOPCodeTextEdit.Size = new System.Drawing.Size(176, 20);
            this.ReplaceOPCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.ReplaceOPCodeTextEdit.TabIndex = 12;
            // 
            // EquilibriumParameterTextEdit
            // 
            this.EquilibriumParameterTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "EquilibriumParameter", true));
            this.EquilibriumParameterTextEdit.Location = new System.Drawing.Point(404, 200);
            this.EquilibriumParameterTextEdit.Name = "EquilibriumParameterTextEdit";
            this.EquilibriumParameterTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.EquilibriumParameterTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.EquilibriumParameterTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.EquilibriumParameterTextEdit.Properties.Mask.EditMask = "F";
            this.EquilibriumParameterTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.EquilibriumParameterTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.EquilibriumParameterTextEdit.Size = new System.Drawing.Size(176, 20);
            this.EquilibriumParameterTextEdit.StyleController = this.dataLayoutControl1;
            this.EquilibriumParameterTextEdit.TabIndex = 13;
            // 
            // SequenceTextEdit
            // 
            this.SequenceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "Sequence", true));
            this.SequenceTextEdit.Location = new System.Drawing.Point(214, 108);
            this.SequenceTextEdit.Name = "SequenceTextEdit";
            this.SequenceTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SequenceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SequenceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SequenceTextEdit.Properties.Mask.EditMask = "N0";
            this.SequenceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SequenceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SequenceTextEdit.Size = new System.Drawing.Size(176, 20);
            this.SequenceTextEdit.StyleController = this.dataLayoutControl1;
            this.SequenceTextEdit.TabIndex = 14;
            // 
            // MillingAmount1TextEdit
            // 
            this.MillingAmount1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "MillingAmount1", true));
            this.MillingAmount1TextEdit.Location = new System.Drawing.Point(24, 314);
            this.MillingAmount1TextEdit.Name = "MillingAmount1TextEdit";
            this.MillingAmount1TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MillingAmount1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MillingAmount1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MillingAmount1TextEdit.Properties.Mask.EditMask = "F";
            this.MillingAmount1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MillingAmount1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MillingAmount1TextEdit.Size = new System.Drawing.Size(172, 20);
            this.MillingAmount1TextEdit.StyleController = this.dataLayoutControl1;
            this.MillingAmount1TextEdit.TabIndex = 15;
            // 
            // MillingAmount2TextEdit
            // 
            this.MillingAmount2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "MillingAmount2", true));
            this.MillingAmount2TextEdit.Location = new System.Drawing.Point(219, 314);
            this.MillingAmount2TextEdit.Name = "MillingAmount2TextEdit";
            this.MillingAmount2TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MillingAmount2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MillingAmount2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MillingAmount2TextEdit.Properties.Mask.EditMask = "F";
            this.MillingAmount2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MillingAmount2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MillingAmount2TextEdit.Size = new System.Drawing.Size(176, 20);
            this.MillingAmount2TextEdit.StyleController = this.dataLayoutControl1;
            this.MillingAmount2TextEdit.TabIndex = 16;
            // 
            // MillingAmount3TextEdit
            // 
            this.MillingAmount3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "MillingAmount3", true));
            this.MillingAmount3TextEdit.Location = new System.Drawing.Point(409, 314);
            this.MillingAmount3TextEdit.Name = "MillingAmount3TextEdit";
            this.MillingAmount3TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MillingAmount3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MillingAmount3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MillingAmount3TextEdit.Properties.Mask.EditMask = "F";
            this.MillingAmount3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MillingAmount3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MillingAmount3TextEdit.Size = new System.Drawing.Size(171, 20);
            this.MillingAmount3TextEdit.StyleController = this.dataLayoutControl1;
            this.MillingAmount3TextEdit.TabIndex = 17;
            // 
            // MillingAmount4TextEdit
            // 
            this.MillingAmount4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "MillingAmount4", true));
            this.MillingAmount4TextEdit.Location = new System.Drawing.Point(24, 360);
            this.MillingAmount4TextEdit.Name = "MillingAmount4TextEdit";
            this.MillingAmount4TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MillingAmount4TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MillingAmount4TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MillingAmount4TextEdit.Properties.Mask.EditMask = "F";
            this.MillingAmount4TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MillingAmount4TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MillingAmount4TextEdit.Size = new System.Drawing.Size(172, 20);
            this.MillingAmount4TextEdit.StyleController = this.dataLayoutControl1;
            this.MillingAmount4TextEdit.TabIndex = 18;
            // 
            // IsAutoOptimizeCheckEdit
            // 
            this.IsAutoOptimizeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "IsAutoOptimize", true));
            this.IsAutoOptimizeCheckEdit.Location = new System.Drawing.Point(763, 137);
            this.IsAutoOptimizeCheckEdit.Name = "IsAutoOptimizeCheckEdit";
            this.IsAutoOptimizeCheckEdit.Properties.Caption = "";
            this.IsAutoOptimizeCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsAutoOptimizeCheckEdit.Size = new System.Drawing.Size(21, 18);
            this.IsAutoOptimizeCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsAutoOptimizeCheckEdit.TabIndex = 19;
            // 
            // IsPrintCheckEdit
            // 
            this.IsPrintCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "IsPrint", true));
            this.IsPrintCheckEdit.Location = new System.Drawing.Point(179, 429);
            this.IsPrintCheckEdit.Name = "IsPrintCheckEdit";
            this.IsPrintCheckEdit.Properties.Caption = "";
            this.IsPrintCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsPrintCheckEdit.Size = new System.Drawing.Size(21, 18);
            this.IsPrintCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsPrintCheckEdit.TabIndex = 20;
            // 
            // IsReturnPlateCheckEdit
            // 
            this.IsReturnPlateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "IsReturnPlate", true));
            this.IsReturnPlateCheckEdit.Location = new System.Drawing.Point(179, 452);
            this.IsReturnPlateCheckEdit.Name = "IsReturnPlateCheckEdit";
            this.IsReturnPlateCheckEdit.Properties.Caption = "";
            this.IsReturnPlateCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsReturnPlateCheckEdit.Size = new System.Drawing.Size(21, 18);
            this.IsReturnPlateCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsReturnPlateCheckEdit.TabIndex = 21;
            // 
            // ImportPartOptParamsTextEdit
            // 
            this.ImportPartOptParamsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "ImportPartOptParams", true));
            this.ImportPartOptParamsTextEdit.Location = new System.Drawing.Point(608, 62);
            this.ImportPartOptParamsTextEdit.Name = "ImportPartOptParamsTextEdit";
            this.ImportPartOptParamsTextEdit.Size = new System.Drawing.Size(176, 20);
            this.ImportPartOptParamsTextEdit.StyleController = this.dataLayoutControl1;
            this.ImportPartOptParamsTextEdit.TabIndex = 22;
            // 
            // ImportPartSawParamsTextEdit
            // 
            this.ImportPartSawParamsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "ImportPartSawParams", true));
            this.ImportPartSawParamsTextEdit.Location = new System.Drawing.Point(798, 62);
            this.ImportPartSawParamsTextEdit.Name = "ImportPartSawParamsTextEdit";
            this.ImportPartSawParamsTextEdit.Size = new System.Drawing.Size(154, 20);
            this.ImportPartSawParamsTextEdit.StyleController = this.dataLayoutControl1;
            this.ImportPartSawParamsTextEdit.TabIndex = 23;
            // 
            // SawingRuleTextEdit
            // 
            this.SawingRuleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "SawingRule", true));
            this.SawingRuleTextEdit.Location = new System.Drawing.Point(967, 62);
            this.SawingRuleTextEdit.Name = "SawingRuleTextEdit";
            this.SawingRuleTextEdit.Size = new System.Drawing.Size(160, 20);
            this.SawingRuleTextEdit.StyleController = this.dataLayoutControl1;
            this.SawingRuleTextEdit.TabIndex = 24;
            // 
            // IsNoWorkOrderCheckEdit
            // 
            this.IsNoWorkOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "IsNoWorkOrder", true));
            this.IsNoWorkOrderCheckEdit.Location = new System.Drawing.Point(179, 229);
            this.IsNoWorkOrderCheckEdit.Name = "IsNoWorkOrderCheckEdit";
            this.IsNoWorkOrderCheckEdit.Properties.Caption = "";
            this.IsNoWorkOrderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsNoWorkOrderCheckEdit.Size = new System.Drawing.Size(21, 18);
            this.IsNoWorkOrderCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsNoWorkOrderCheckEdit.TabIndex = 25;
            // 
            // IsPackReadyCheckEdit
            // 
            this.IsPackReadyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "IsPackReady", true));
            this.IsPackReadyCheckEdit.Location = new System.Drawing.Point(376, 452);
            this.IsPackReadyCheckEdit.Name = "IsPackReadyCheckEdit";
            this.IsPackReadyCheckEdit.Properties.Caption = "";
            this.IsPackReadyCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsPackReadyCheckEdit.Size = new System.Drawing.Size(21, 18);
            this.IsPackReadyCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsPackReadyCheckEdit.TabIndex = 26;
            // 
            // StandardDay1TextEdit
            // 
            this.StandardDay1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "StandardDay1", true));
            this.StandardDay1TextEdit.Location = new System.Drawing.Point(608, 222);
            this.StandardDay1TextEdit.Name = "StandardDay1TextEdit";
            this.StandardDay1TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StandardDay1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StandardDay1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StandardDay1TextEdit.Properties.Mask.EditMask = "N0";
            this.StandardDay1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StandardDay1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StandardDay1TextEdit.Size = new System.Drawing.Size(165, 20);
            this.StandardDay1TextEdit.StyleController = this.dataLayoutControl1;
            this.StandardDay1TextEdit.TabIndex = 27;
            // 
            // StandardDay2TextEdit
            // 
            this.StandardDay2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "StandardDay2", true));
            this.StandardDay2TextEdit.Location = new System.Drawing.Point(787, 222);
            this.StandardDay2TextEdit.Name = "StandardDay2TextEdit";
            this.StandardDay2TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StandardDay2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StandardDay2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StandardDay2TextEdit.Properties.Mask.EditMask = "N0";
            this.StandardDay2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StandardDay2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StandardDay2TextEdit.Size = new System.Drawing.Size(154, 20);
            this.StandardDay2TextEdit.StyleController = this.dataLayoutControl1;
            this.StandardDay2TextEdit.TabIndex = 28;
            // 
            // StandardDay3TextEdit
            // 
            this.StandardDay3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "StandardDay3", true));
            this.StandardDay3TextEdit.Location = new System.Drawing.Point(955, 222);
            this.StandardDay3TextEdit.Name = "StandardDay3TextEdit";
            this.StandardDay3TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StandardDay3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StandardDay3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StandardDay3TextEdit.Properties.Mask.EditMask = "N0";
            this.StandardDay3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StandardDay3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StandardDay3TextEdit.Size = new System.Drawing.Size(172, 20);
            this.StandardDay3TextEdit.StyleController = this.dataLayoutControl1;
            this.StandardDay3TextEdit.TabIndex = 29;
            // 
            // StandardDay4TextEdit
            // 
            this.StandardDay4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "StandardDay4", true));
            this.StandardDay4TextEdit.Location = new System.Drawing.Point(608, 268);
            this.StandardDay4TextEdit.Name = "StandardDay4TextEdit";
            this.StandardDay4TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StandardDay4TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StandardDay4TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StandardDay4TextEdit.Properties.Mask.EditMask = "N0";
            this.StandardDay4TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StandardDay4TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StandardDay4TextEdit.Size = new System.Drawing.Size(165, 20);
            this.StandardDay4TextEdit.StyleController = this.dataLayoutControl1;
            this.StandardDay4TextEdit.TabIndex = 30;
            // 
            // MDNameTextEdit
            // 
            this.MDNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "MDName", true));
            this.MDNameTextEdit.Location = new System.Drawing.Point(214, 200);
            this.MDNameTextEdit.Name = "MDNameTextEdit";
            this.MDNameTextEdit.Size = new System.Drawing.Size(176, 20);
            this.MDNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MDNameTextEdit.TabIndex = 31;
            // 
            // ReportCodeTextEdit
            // 
            this.ReportCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "ReportCode", true));
            this.ReportCodeTextEdit.Location = new System.Drawing.Point(24, 492);
            this.ReportCodeTextEdit.Name = "ReportCodeTextEdit";
            this.ReportCodeTextEdit.Size = new System.Drawing.Size(176, 20);
            this.ReportCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.ReportCodeTextEdit.TabIndex = 32;
            // 
            // IsKittingVerificationCheckEdit
            // 
            this.IsKittingVerificationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "IsKittingVerification", true));
            this.IsKittingVerificationCheckEdit.Location = new System.Drawing.Point(376, 429);
            this.IsKittingVerificationCheckEdit.Name = "IsKittingVerificationCheckEdit";
            this.IsKittingVerificationCheckEdit.Properties.Caption = "";
            this.IsKittingVerificationCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsKittingVerificationCheckEdit.Size = new System.Drawing.Size(21, 18);
            this.IsKittingVerificationCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsKittingVerificationCheckEdit.TabIndex = 33;
            // 
            // IsRemainMaterialCheckEdit
            // 
            this.IsRemainMaterialCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "IsRemainMaterial", true));
            this.IsRemainMaterialCheckEdit.Location = new System.Drawing.Point(572, 429);
            this.IsRemainMaterialCheckEdit.Name = "IsRemainMaterialCheckEdit";
            this.IsRemainMaterialCheckEdit.Properties.Caption = "";
            this.IsRemainMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsRemainMaterialCheckEdit.Size = new System.Drawing.Size(26, 18);
            this.IsRemainMaterialCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsRemainMaterialCheckEdit.TabIndex = 34;
            // 
            // BoardQtyLimitTextEdit
            // 
            this.BoardQtyLimitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "BoardQtyLimit", true));
            this.BoardQtyLimitTextEdit.Location = new System.Drawing.Point(608, 108);
            this.BoardQtyLimitTextEdit.Name = "BoardQtyLimitTextEdit";
            this.BoardQtyLimitTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardQtyLimitTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardQtyLimitTextEdit.Properties.Mask.EditMask = "N0";
            this.BoardQtyLimitTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardQtyLimitTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardQtyLimitTextEdit.Size = new System.Drawing.Size(176, 20);
            this.BoardQtyLimitTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardQtyLimitTextEdit.TabIndex = 35;
            // 
            // OperationTypeNameImageComboBoxEdit
            // 
            this.OperationTypeNameImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "OperationTypeName", true));
            this.OperationTypeNameImageComboBoxEdit.Location = new System.Drawing.Point(24, 108);
            this.OperationTypeNameImageComboBoxEdit.Name = "OperationTypeNameImageComboBoxEdit";
            this.OperationTypeNameImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OperationTypeNameImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OperationTypeNameImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OperationTypeNameImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CU", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.CU, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("EB", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.EB, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("DR", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.DR, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CI", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.CI, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("QC", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.QC, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PA", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.PA, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SZ", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.SZ, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("QJ", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.QJ, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ZL", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.ZL, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SB", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.SB, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("DM", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.DM, 10),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PJ", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.PJ, 11),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("YM", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.YM, 12),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("XB", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.XB, 13),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("A", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.A, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("B", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.B, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("C", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.C, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("D", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.D, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("E", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.E, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("F", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.F, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("G", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.G, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("H", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.H, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("I", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.I, 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("J", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.J, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("K", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.K, 24),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("L", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.L, 25),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("M", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.M, 26),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("N", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.N, 27),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("O", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.O, 28),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("P", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.P, 29),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Q", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.Q, 30),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("R", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.R, 31),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("S", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.S, 32),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("T", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.T, 33),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("U", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.U, 34),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("V", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.V, 35),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("W", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.W, 36),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("X", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.X, 37),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Y", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.Y, 38),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Z", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.Z, 39),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ZZ", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.ZZ, 40),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ZJ", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.ZJ, 41),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ZG", Forms.ProductionScheduling.Operations.Enums.OperationTypeEnum.ZG, 42)});
            this.OperationTypeNameImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.OperationTypeNameImageComboBoxEdit.Size = new System.Drawing.Size(176, 20);
            this.OperationTypeNameImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.OperationTypeNameImageComboBoxEdit.TabIndex = 38;
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(369, 229);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "";
            this.checkEdit7.Size = new System.Drawing.Size(21, 18);
            this.checkEdit7.StyleController = this.dataLayoutControl1;
            this.checkEdit7.TabIndex = 39;
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(559, 229);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "";
            this.checkEdit8.Size = new System.Drawing.Size(21, 18);
            this.checkEdit8.StyleController = this.dataLayoutControl1;
            this.checkEdit8.TabIndex = 40;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(798, 108);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(154, 20);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 41;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(967, 108);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(160, 20);
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 42;
            // 
            // IsGenerateRemainMaterialCheckEdit
            // 
            this.IsGenerateRemainMaterialCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "IsGenerateRemainMaterial", true));
            this.IsGenerateRemainMaterialCheckEdit.Location = new System.Drawing.Point(572, 452);
            this.IsGenerateRemainMaterialCheckEdit.Name = "IsGenerateRemainMaterialCheckEdit";
            this.IsGenerateRemainMaterialCheckEdit.Properties.Caption = "";
            this.IsGenerateRemainMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsGenerateRemainMaterialCheckEdit.Size = new System.Drawing.Size(26, 18);
            this.IsGenerateRemainMaterialCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsGenerateRemainMaterialCheckEdit.TabIndex = 45;
            // 
            // ProductTypeTextEdit
            // 
            this.ProductTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "ProductType", true));
            this.ProductTypeTextEdit.Location = new System.Drawing.Point(221, 492);
            this.ProductTypeTextEdit.Name = "ProductTypeTextEdit";
            this.ProductTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProductTypeTextEdit.Properties.NullText = "";
            this.ProductTypeTextEdit.Size = new System.Drawing.Size(176, 20);
            this.ProductTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.ProductTypeTextEdit.TabIndex = 43;
            // 
            // WorkOrderGenerateImageComboBoxEdit
            // 
            this.WorkOrderGenerateImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_operation, "WorkOrderGenerate", true));
            this.WorkOrderGenerateImageComboBoxEdit.Location = new System.Drawing.Point(214, 154);
            this.WorkOrderGenerateImageComboBoxEdit.Name = "WorkOrderGenerateImageComboBoxEdit";
            this.WorkOrderGenerateImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WorkOrderGenerateImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WorkOrderGenerateImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WorkOrderGenerateImageComboBoxEdit.Properties.NullText = "";
            this.WorkOrderGenerateImageComboBoxEdit.Properties.PopupSizeable = false;
            this.WorkOrderGenerateImageComboBoxEdit.Size = new System.Drawing.Size(176, 20);
            this.WorkOrderGenerateImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.WorkOrderGenerateImageComboBoxEdit.TabIndex = 10;
            // 
            // WorkOrderReportTextEdit
            // 
            this.WorkOrderReportTextEdit.Location = new System.Drawing.Point(417, 492);
            this.WorkOrderReportTextEdit.Name = "WorkOrderReportTextEdit";
            this.WorkOrderReportTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WorkOrderReportTextEdit.Properties.NullText = "";
            this.WorkOrderReportTextEdit.Size = new System.Drawing.Size(181, 20);
            this.WorkOrderReportTextEdit.StyleController = this.dataLayoutControl1;
            this.WorkOrderReportTextEdit.TabIndex = 46;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1151, 547);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup6,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1131, 527);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPCode,
            this.ItemForOPName,
            this.ItemForOperationTypeName,
            this.ItemForProductLine,
            this.ItemForWorkOrderGenerate,
            this.ItemForReplaceOPCode,
            this.ItemForOpGroup,
            this.ItemForSequence,
            this.ItemForFxmFolderName,
            this.ItemForCapacityRuleExpression,
            this.ItemForMDName,
            this.ItemForEquilibriumParameter,
            this.ItemForIsNoWorkOrder,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.simpleSeparator1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(584, 252);
            // 
            // ItemForOPCode
            // 
            this.ItemForOPCode.Control = this.OPCodeTextEdit;
            this.ItemForOPCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPCode.Name = "ItemForOPCode";
            this.ItemForOPCode.Size = new System.Drawing.Size(180, 46);
            this.ItemForOPCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForOPCode.Text = "OP Code";
            this.ItemForOPCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOPCode.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForOPName
            // 
            this.ItemForOPName.Control = this.OPNameTextEdit;
            this.ItemForOPName.Location = new System.Drawing.Point(190, 0);
            this.ItemForOPName.Name = "ItemForOPName";
            this.ItemForOPName.Size = new System.Drawing.Size(180, 46);
            this.ItemForOPName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForOPName.Text = "OP Name";
            this.ItemForOPName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOPName.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForOperationTypeName
            // 
            this.ItemForOperationTypeName.Control = this.OperationTypeNameImageComboBoxEdit;
            this.ItemForOperationTypeName.Location = new System.Drawing.Point(0, 46);
            this.ItemForOperationTypeName.Name = "ItemForOperationTypeName";
            this.ItemForOperationTypeName.Size = new System.Drawing.Size(180, 46);
            this.ItemForOperationTypeName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForOperationTypeName.Text = "Operation Type Name";
            this.ItemForOperationTypeName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOperationTypeName.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForProductLine
            // 
            this.ItemForProductLine.Control = this.ProductLineLookUpEdit;
            this.ItemForProductLine.Location = new System.Drawing.Point(0, 92);
            this.ItemForProductLine.Name = "ItemForProductLine";
            this.ItemForProductLine.Size = new System.Drawing.Size(180, 46);
            this.ItemForProductLine.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForProductLine.Text = "Product Line";
            this.ItemForProductLine.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProductLine.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForWorkOrderGenerate
            // 
            this.ItemForWorkOrderGenerate.Control = this.WorkOrderGenerateImageComboBoxEdit;
            this.ItemForWorkOrderGenerate.Location = new System.Drawing.Point(190, 92);
            this.ItemForWorkOrderGenerate.Name = "ItemForWorkOrderGenerate";
            this.ItemForWorkOrderGenerate.Size = new System.Drawing.Size(180, 46);
            this.ItemForWorkOrderGenerate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForWorkOrderGenerate.Text = "Work Order Generate";
            this.ItemForWorkOrderGenerate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWorkOrderGenerate.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForReplaceOPCode
            // 
            this.ItemForReplaceOPCode.Control = this.ReplaceOPCodeTextEdit;
            this.ItemForReplaceOPCode.Location = new System.Drawing.Point(0, 138);
            this.ItemForReplaceOPCode.Name = "ItemForReplaceOPCode";
            this.ItemForReplaceOPCode.Size = new System.Drawing.Size(180, 46);
            this.ItemForReplaceOPCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForReplaceOPCode.Text = "Replace OP Code";
            this.ItemForReplaceOPCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReplaceOPCode.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForOpGroup
            // 
            this.ItemForOpGroup.Control = this.OpGroupTextEdit;
            this.ItemForOpGroup.Location = new System.Drawing.Point(380, 0);
            this.ItemForOpGroup.Name = "ItemForOpGroup";
            this.ItemForOpGroup.Size = new System.Drawing.Size(180, 46);
            this.ItemForOpGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForOpGroup.Text = "Op Group";
            this.ItemForOpGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOpGroup.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForSequence
            // 
            this.ItemForSequence.Control = this.SequenceTextEdit;
            this.ItemForSequence.Location = new System.Drawing.Point(190, 46);
            this.ItemForSequence.Name = "ItemForSequence";
            this.ItemForSequence.Size = new System.Drawing.Size(180, 46);
            this.ItemForSequence.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForSequence.Text = "Sequence";
            this.ItemForSequence.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSequence.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForFxmFolderName
            // 
            this.ItemForFxmFolderName.Control = this.FxmFolderNameTextEdit;
            this.ItemForFxmFolderName.Location = new System.Drawing.Point(380, 46);
            this.ItemForFxmFolderName.Name = "ItemForFxmFolderName";
            this.ItemForFxmFolderName.Size = new System.Drawing.Size(180, 46);
            this.ItemForFxmFolderName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForFxmFolderName.Text = "Fxm Folder Name";
            this.ItemForFxmFolderName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFxmFolderName.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForCapacityRuleExpression
            // 
            this.ItemForCapacityRuleExpression.Control = this.CapacityRuleExpressionTextEdit;
            this.ItemForCapacityRuleExpression.Location = new System.Drawing.Point(380, 92);
            this.ItemForCapacityRuleExpression.Name = "ItemForCapacityRuleExpression";
            this.ItemForCapacityRuleExpression.Size = new System.Drawing.Size(180, 46);
            this.ItemForCapacityRuleExpression.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForCapacityRuleExpression.Text = "Capacity Rule Expression";
            this.ItemForCapacityRuleExpression.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCapacityRuleExpression.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForMDName
            // 
            this.ItemForMDName.Control = this.MDNameTextEdit;
            this.ItemForMDName.Location = new System.Drawing.Point(190, 138);
            this.ItemForMDName.Name = "ItemForMDName";
            this.ItemForMDName.Size = new System.Drawing.Size(180, 46);
            this.ItemForMDName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForMDName.Text = "MD Name";
            this.ItemForMDName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMDName.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForEquilibriumParameter
            // 
            this.ItemForEquilibriumParameter.Control = this.EquilibriumParameterTextEdit;
            this.ItemForEquilibriumParameter.Location = new System.Drawing.Point(380, 138);
            this.ItemForEquilibriumParameter.Name = "ItemForEquilibriumParameter";
            this.ItemForEquilibriumParameter.Size = new System.Drawing.Size(180, 46);
            this.ItemForEquilibriumParameter.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForEquilibriumParameter.Text = "Equilibrium Parameter";
            this.ItemForEquilibriumParameter.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEquilibriumParameter.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForIsNoWorkOrder
            // 
            this.ItemForIsNoWorkOrder.Control = this.IsNoWorkOrderCheckEdit;
            this.ItemForIsNoWorkOrder.Location = new System.Drawing.Point(0, 184);
            this.ItemForIsNoWorkOrder.Name = "ItemForIsNoWorkOrder";
            this.ItemForIsNoWorkOrder.Size = new System.Drawing.Size(180, 22);
            this.ItemForIsNoWorkOrder.TextSize = new System.Drawing.Size(152, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 207);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(370, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 207);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEdit7;
            this.layoutControlItem7.Location = new System.Drawing.Point(190, 184);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(180, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(152, 14);
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkEdit8;
            this.layoutControlItem8.Location = new System.Drawing.Point(380, 184);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(180, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(152, 14);
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 206);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(180, 1);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsPrint,
            this.ItemForIsReturnPlate,
            this.ItemForIsKittingVerification,
            this.ItemForIsPackReady,
            this.ItemForIsRemainMaterial,
            this.ItemForReportCode,
            this.ItemForProductType,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.simpleSeparator2,
            this.ItemForIsGenerateRemainMaterial,
            this.simpleSeparator3,
            this.emptySpaceItem13,
            this.ItemForWorkOrderReport});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 384);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1131, 143);
            // 
            // ItemForIsPrint
            // 
            this.ItemForIsPrint.Control = this.IsPrintCheckEdit;
            this.ItemForIsPrint.Location = new System.Drawing.Point(0, 0);
            this.ItemForIsPrint.Name = "ItemForIsPrint";
            this.ItemForIsPrint.Size = new System.Drawing.Size(180, 22);
            this.ItemForIsPrint.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForIsReturnPlate
            // 
            this.ItemForIsReturnPlate.Control = this.IsReturnPlateCheckEdit;
            this.ItemForIsReturnPlate.Location = new System.Drawing.Point(0, 23);
            this.ItemForIsReturnPlate.Name = "ItemForIsReturnPlate";
            this.ItemForIsReturnPlate.Size = new System.Drawing.Size(180, 22);
            this.ItemForIsReturnPlate.Text = "Is Return Plate";
            this.ItemForIsReturnPlate.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForIsKittingVerification
            // 
            this.ItemForIsKittingVerification.Control = this.IsKittingVerificationCheckEdit;
            this.ItemForIsKittingVerification.Location = new System.Drawing.Point(197, 0);
            this.ItemForIsKittingVerification.Name = "ItemForIsKittingVerification";
            this.ItemForIsKittingVerification.Size = new System.Drawing.Size(180, 22);
            this.ItemForIsKittingVerification.Text = "Is Kitting Verification";
            this.ItemForIsKittingVerification.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForIsPackReady
            // 
            this.ItemForIsPackReady.Control = this.IsPackReadyCheckEdit;
            this.ItemForIsPackReady.Location = new System.Drawing.Point(197, 23);
            this.ItemForIsPackReady.Name = "ItemForIsPackReady";
            this.ItemForIsPackReady.Size = new System.Drawing.Size(180, 22);
            this.ItemForIsPackReady.Text = "Is Pack Ready";
            this.ItemForIsPackReady.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForIsRemainMaterial
            // 
            this.ItemForIsRemainMaterial.Control = this.IsRemainMaterialCheckEdit;
            this.ItemForIsRemainMaterial.Location = new System.Drawing.Point(393, 0);
            this.ItemForIsRemainMaterial.Name = "ItemForIsRemainMaterial";
            this.ItemForIsRemainMaterial.Size = new System.Drawing.Size(185, 22);
            this.ItemForIsRemainMaterial.Text = "Is Remain Material";
            this.ItemForIsRemainMaterial.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForReportCode
            // 
            this.ItemForReportCode.Control = this.ReportCodeTextEdit;
            this.ItemForReportCode.Location = new System.Drawing.Point(0, 46);
            this.ItemForReportCode.Name = "ItemForReportCode";
            this.ItemForReportCode.Size = new System.Drawing.Size(180, 61);
            this.ItemForReportCode.Text = "Report Code";
            this.ItemForReportCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForReportCode.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForProductType
            // 
            this.ItemForProductType.Control = this.ProductTypeTextEdit;
            this.ItemForProductType.Location = new System.Drawing.Point(197, 46);
            this.ItemForProductType.Name = "ItemForProductType";
            this.ItemForProductType.Size = new System.Drawing.Size(180, 61);
            this.ItemForProductType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForProductType.TextSize = new System.Drawing.Size(152, 14);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(17, 107);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(377, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(16, 107);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(180, 1);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 45);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(180, 1);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(197, 22);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(180, 1);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(197, 45);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(180, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(393, 45);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(185, 1);
            // 
            // ItemForIsGenerateRemainMaterial
            // 
            this.ItemForIsGenerateRemainMaterial.Control = this.IsGenerateRemainMaterialCheckEdit;
            this.ItemForIsGenerateRemainMaterial.Location = new System.Drawing.Point(393, 23);
            this.ItemForIsGenerateRemainMaterial.Name = "ItemForIsGenerateRemainMaterial";
            this.ItemForIsGenerateRemainMaterial.Size = new System.Drawing.Size(185, 22);
            this.ItemForIsGenerateRemainMaterial.Text = "Is Generate Remain Material";
            this.ItemForIsGenerateRemainMaterial.TextSize = new System.Drawing.Size(152, 14);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(393, 22);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(185, 1);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(578, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(529, 107);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForWorkOrderReport
            // 
            this.ItemForWorkOrderReport.Control = this.WorkOrderReportTextEdit;
            this.ItemForWorkOrderReport.Location = new System.Drawing.Point(393, 46);
            this.ItemForWorkOrderReport.Name = "ItemForWorkOrderReport";
            this.ItemForWorkOrderReport.Size = new System.Drawing.Size(185, 61);
            this.ItemForWorkOrderReport.Text = "Work Order Report";
            this.ItemForWorkOrderReport.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWorkOrderReport.TextSize = new System.Drawing.Size(152, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForImportPartOptParams,
            this.ItemForImportPartSawParams,
            this.ItemForSawingRule,
            this.ItemForBoardQtyLimit,
            this.ItemForIsAutoOptimize,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.simpleLabelItem9,
            this.simpleLabelItem10,
            this.simpleSeparator4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(584, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(547, 160);
            // 
            // ItemForImportPartOptParams
            // 
            this.ItemForImportPartOptParams.Control = this.ImportPartOptParamsTextEdit;
            this.ItemForImportPartOptParams.Location = new System.Drawing.Point(0, 0);
            this.ItemForImportPartOptParams.Name = "ItemForImportPartOptParams";
            this.ItemForImportPartOptParams.Size = new System.Drawing.Size(180, 46);
            this.ItemForImportPartOptParams.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForImportPartOptParams.Text = "Import Part Opt Params";
            this.ItemForImportPartOptParams.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForImportPartOptParams.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForImportPartSawParams
            // 
            this.ItemForImportPartSawParams.Control = this.ImportPartSawParamsTextEdit;
            this.ItemForImportPartSawParams.Location = new System.Drawing.Point(190, 0);
            this.ItemForImportPartSawParams.Name = "ItemForImportPartSawParams";
            this.ItemForImportPartSawParams.Size = new System.Drawing.Size(158, 46);
            this.ItemForImportPartSawParams.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForImportPartSawParams.Text = "Import Part Saw Params";
            this.ItemForImportPartSawParams.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForImportPartSawParams.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForSawingRule
            // 
            this.ItemForSawingRule.Control = this.SawingRuleTextEdit;
            this.ItemForSawingRule.Location = new System.Drawing.Point(359, 0);
            this.ItemForSawingRule.Name = "ItemForSawingRule";
            this.ItemForSawingRule.Size = new System.Drawing.Size(164, 46);
            this.ItemForSawingRule.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForSawingRule.Text = "Sawing Rule";
            this.ItemForSawingRule.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawingRule.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForBoardQtyLimit
            // 
            this.ItemForBoardQtyLimit.Control = this.BoardQtyLimitTextEdit;
            this.ItemForBoardQtyLimit.Location = new System.Drawing.Point(0, 46);
            this.ItemForBoardQtyLimit.Name = "ItemForBoardQtyLimit";
            this.ItemForBoardQtyLimit.Size = new System.Drawing.Size(180, 46);
            this.ItemForBoardQtyLimit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForBoardQtyLimit.Text = "Board Qty Limit";
            this.ItemForBoardQtyLimit.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardQtyLimit.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForIsAutoOptimize
            // 
            this.ItemForIsAutoOptimize.Control = this.IsAutoOptimizeCheckEdit;
            this.ItemForIsAutoOptimize.Location = new System.Drawing.Point(0, 92);
            this.ItemForIsAutoOptimize.Name = "ItemForIsAutoOptimize";
            this.ItemForIsAutoOptimize.Size = new System.Drawing.Size(180, 22);
            this.ItemForIsAutoOptimize.Text = "Is Auto Optimize";
            this.ItemForIsAutoOptimize.TextSize = new System.Drawing.Size(152, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(180, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 115);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(348, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(11, 115);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit1;
            this.layoutControlItem9.Location = new System.Drawing.Point(190, 46);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(158, 46);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(152, 14);
            this.layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit2;
            this.layoutControlItem10.Location = new System.Drawing.Point(359, 46);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(164, 46);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(152, 14);
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleLabelItem9
            // 
            this.simpleLabelItem9.AllowHotTrack = false;
            this.simpleLabelItem9.Location = new System.Drawing.Point(190, 92);
            this.simpleLabelItem9.Name = "simpleLabelItem9";
            this.simpleLabelItem9.Size = new System.Drawing.Size(158, 23);
            this.simpleLabelItem9.TextSize = new System.Drawing.Size(152, 14);
            this.simpleLabelItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleLabelItem10
            // 
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.Location = new System.Drawing.Point(359, 92);
            this.simpleLabelItem10.Name = "simpleLabelItem10";
            this.simpleLabelItem10.Size = new System.Drawing.Size(164, 23);
            this.simpleLabelItem10.TextSize = new System.Drawing.Size(152, 14);
            this.simpleLabelItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 114);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(180, 1);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMillingAmount1,
            this.ItemForMillingAmount2,
            this.ItemForMillingAmount3,
            this.ItemForMillingAmount4,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 252);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(584, 132);
            // 
            // ItemForMillingAmount1
            // 
            this.ItemForMillingAmount1.Control = this.MillingAmount1TextEdit;
            this.ItemForMillingAmount1.Location = new System.Drawing.Point(0, 0);
            this.ItemForMillingAmount1.Name = "ItemForMillingAmount1";
            this.ItemForMillingAmount1.Size = new System.Drawing.Size(176, 46);
            this.ItemForMillingAmount1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForMillingAmount1.Text = "Milling Amount1";
            this.ItemForMillingAmount1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMillingAmount1.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForMillingAmount2
            // 
            this.ItemForMillingAmount2.Control = this.MillingAmount2TextEdit;
            this.ItemForMillingAmount2.Location = new System.Drawing.Point(195, 0);
            this.ItemForMillingAmount2.Name = "ItemForMillingAmount2";
            this.ItemForMillingAmount2.Size = new System.Drawing.Size(180, 87);
            this.ItemForMillingAmount2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForMillingAmount2.Text = "Milling Amount2";
            this.ItemForMillingAmount2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMillingAmount2.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForMillingAmount3
            // 
            this.ItemForMillingAmount3.Control = this.MillingAmount3TextEdit;
            this.ItemForMillingAmount3.Location = new System.Drawing.Point(385, 0);
            this.ItemForMillingAmount3.Name = "ItemForMillingAmount3";
            this.ItemForMillingAmount3.Size = new System.Drawing.Size(175, 87);
            this.ItemForMillingAmount3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForMillingAmount3.Text = "Milling Amount3";
            this.ItemForMillingAmount3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMillingAmount3.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForMillingAmount4
            // 
            this.ItemForMillingAmount4.Control = this.MillingAmount4TextEdit;
            this.ItemForMillingAmount4.Location = new System.Drawing.Point(0, 46);
            this.ItemForMillingAmount4.Name = "ItemForMillingAmount4";
            this.ItemForMillingAmount4.Size = new System.Drawing.Size(176, 41);
            this.ItemForMillingAmount4.Text = "Milling Amount4";
            this.ItemForMillingAmount4.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMillingAmount4.TextSize = new System.Drawing.Size(152, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(176, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(19, 87);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(375, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 87);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStandardDay1,
            this.ItemForStandardDay2,
            this.ItemForStandardDay3,
            this.ItemForStandardDay4,
            this.emptySpaceItem7,
            this.emptySpaceItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(584, 160);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(547, 224);
            // 
            // ItemForStandardDay1
            // 
            this.ItemForStandardDay1.Control = this.StandardDay1TextEdit;
            this.ItemForStandardDay1.Location = new System.Drawing.Point(0, 0);
            this.ItemForStandardDay1.Name = "ItemForStandardDay1";
            this.ItemForStandardDay1.Size = new System.Drawing.Size(169, 46);
            this.ItemForStandardDay1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForStandardDay1.Text = "Standard Day1";
            this.ItemForStandardDay1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStandardDay1.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForStandardDay2
            // 
            this.ItemForStandardDay2.Control = this.StandardDay2TextEdit;
            this.ItemForStandardDay2.Location = new System.Drawing.Point(179, 0);
            this.ItemForStandardDay2.Name = "ItemForStandardDay2";
            this.ItemForStandardDay2.Size = new System.Drawing.Size(158, 179);
            this.ItemForStandardDay2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForStandardDay2.Text = "Standard Day2";
            this.ItemForStandardDay2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStandardDay2.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForStandardDay3
            // 
            this.ItemForStandardDay3.Control = this.StandardDay3TextEdit;
            this.ItemForStandardDay3.Location = new System.Drawing.Point(347, 0);
            this.ItemForStandardDay3.Name = "ItemForStandardDay3";
            this.ItemForStandardDay3.Size = new System.Drawing.Size(176, 179);
            this.ItemForStandardDay3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForStandardDay3.Text = "Standard Day3";
            this.ItemForStandardDay3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStandardDay3.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForStandardDay4
            // 
            this.ItemForStandardDay4.Control = this.StandardDay4TextEdit;
            this.ItemForStandardDay4.Location = new System.Drawing.Point(0, 46);
            this.ItemForStandardDay4.Name = "ItemForStandardDay4";
            this.ItemForStandardDay4.Size = new System.Drawing.Size(169, 133);
            this.ItemForStandardDay4.Text = "Standard Day4";
            this.ItemForStandardDay4.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStandardDay4.TextSize = new System.Drawing.Size(152, 14);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(169, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 179);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(337, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 179);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(966, 563);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(84, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(1063, 563);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(93, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click_1);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 208);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(334, 184);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(151, 25);
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(147, 14);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(509, 229);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(81, 18);
            this.checkEdit1.TabIndex = 39;
            this.layoutControlItem1.Control = this.checkEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(485, 184);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(85, 25);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(183, 184);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(151, 68);
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(147, 14);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(358, 229);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "checkEdit2";
            this.checkEdit2.Size = new System.Drawing.Size(75, 18);
            this.checkEdit2.TabIndex = 39;
            this.layoutControlItem2.Control = this.checkEdit2;
            this.layoutControlItem2.Location = new System.Drawing.Point(334, 184);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(79, 68);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.Location = new System.Drawing.Point(423, 184);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(151, 46);
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(147, 14);
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(447, 275);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "checkEdit3";
            this.checkEdit3.Size = new System.Drawing.Size(298, 18);
            this.checkEdit3.TabIndex = 40;
            this.layoutControlItem3.Control = this.checkEdit3;
            this.layoutControlItem3.Location = new System.Drawing.Point(423, 230);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(302, 22);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.Location = new System.Drawing.Point(183, 184);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(151, 68);
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(147, 14);
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(358, 229);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "checkEdit4";
            this.checkEdit4.Size = new System.Drawing.Size(81, 18);
            this.checkEdit4.TabIndex = 39;
            this.layoutControlItem4.Control = this.checkEdit4;
            this.layoutControlItem4.Location = new System.Drawing.Point(334, 184);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(85, 68);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.Location = new System.Drawing.Point(429, 184);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(151, 46);
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(147, 14);
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(453, 275);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "checkEdit5";
            this.checkEdit5.Size = new System.Drawing.Size(298, 18);
            this.checkEdit5.TabIndex = 40;
            this.layoutControlItem5.Control = this.checkEdit5;
            this.layoutControlItem5.Location = new System.Drawing.Point(429, 230);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(302, 22);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(322, 46);
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(147, 14);
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(24, 331);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "checkEdit6";
            this.checkEdit6.Size = new System.Drawing.Size(620, 18);
            this.checkEdit6.TabIndex = 39;
            this.layoutControlItem6.Control = this.checkEdit6;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(624, 22);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // bindingSource_operation
            // 
            this.bindingSource_operation.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.ViewModel.OperationCreateViewModel);
            // 
            // OperationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 614);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.OperationDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OPCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OPNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpGroupTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductLineLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FxmFolderNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapacityRuleExpressionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceOPCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EquilibriumParameterTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MillingAmount1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MillingAmount2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MillingAmount3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MillingAmount4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAutoOptimizeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPrintCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReturnPlateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportPartOptParamsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportPartSawParamsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawingRuleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsNoWorkOrderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPackReadyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardDay1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardDay2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardDay3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardDay4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsKittingVerificationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardQtyLimitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeNameImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateRemainMaterialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderGenerateImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderReportTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOperationTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkOrderGenerate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReplaceOPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFxmFolderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCapacityRuleExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMDName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEquilibriumParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsNoWorkOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReturnPlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsKittingVerification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPackReady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsRemainMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerateRemainMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkOrderReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportPartOptParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportPartSawParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawingRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardQtyLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAutoOptimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMillingAmount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMillingAmount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMillingAmount3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMillingAmount4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardDay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardDay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardDay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardDay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_operation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
