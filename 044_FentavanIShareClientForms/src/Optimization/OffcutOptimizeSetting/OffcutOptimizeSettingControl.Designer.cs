namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting
{
    public partial class OffcutOptimizeSettingControl 
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ScanInStoreAutoPrintTagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OffCutLabelReportLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OffCutLabelPrinterComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SawRadiusTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardTopEdgeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardBottomEdgeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardLeftEdgeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardRightEdgeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OffCutSizeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SmallStripValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsSplitSawFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CsvContainParamCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsLockOutStorageCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsGenerateSawFolderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsMergeBoardReportCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ReuseOptimizationSelectOffcutCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CsvIsTableHeaderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsCombineCsvCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsRemainMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OptimizationTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.CustomOptimizationValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StayInStoreDataClearTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MinuteTimeOutTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OffcutMaxUseCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CSVPartsSawPictureUpiColumnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ImportFileCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsCombinationScanOffCutCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AppManualScanInStoreCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AppIsContinuousScanInStoreCheckEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.textEditOffcutOutorInStoreHintTime = new DevExpress.XtraEditors.TextEdit();
            this.textEditOffcutOutorInStoreHintWinFormWidth = new DevExpress.XtraEditors.TextEdit();
            this.textEditOffcutOutorInStoreHintWinFormHeight = new DevExpress.XtraEditors.TextEdit();
            this.textEditOffcutOutorInStoreHintWinFormFontSize = new DevExpress.XtraEditors.TextEdit();
            this.IsBatchPlanNoOutStorecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LabelPrinterQueueIPAddresstextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEditVirtualOffcutSize = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupOptimizeSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCustomOptimizationValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCSVPartsSawPictureUpiColumn = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsLockOutStorageCheckEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStayInStoreDataClear = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMinuteTimeOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForImportFileCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOffcutMaxUseCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CsvContainParamCheckEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReuseOptimizationSelectOffcutCheckEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.CsvIsTableHeaderCheckEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsCombineCsvCheckEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsSplitSawFileCheckEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IsRemainMaterialCheckEditLabel1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabelGenerateSawFolderCheckEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.IsMergeBoardReportCheckEditLabel1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator13 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator14 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator15 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator16 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator17 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator18 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForVirtualOffcutSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupArithmetic = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBoardBottomEdge = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardRightEdge = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSmallStripValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardTopEdge = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardLeftEdge = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOffCutSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupOffcutScan = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IsCombinationScanOffCut = new DevExpress.XtraLayout.LayoutControlItem();
            this.AppManualScanInStore = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator19 = new DevExpress.XtraLayout.SimpleSeparator();
            this.AppIsContinuousScanInStore = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator20 = new DevExpress.XtraLayout.SimpleSeparator();
            this.OffcutOutorInStoreHintTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsBatchPlanNoOutStore = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator22 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroupOffcutLabel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForOffCutLabelReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOffCutLabelPrinter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabelPrinterQueueIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabelScanInStoreAutoPrintTag = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator21 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScanInStoreAutoPrintTagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutLabelReportLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutLabelPrinterComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawRadiusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardTopEdgeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardBottomEdgeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardLeftEdgeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardRightEdgeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutSizeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallStripValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSplitSawFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvContainParamCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsLockOutStorageCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateSawFolderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMergeBoardReportCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReuseOptimizationSelectOffcutCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvIsTableHeaderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombineCsvCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomOptimizationValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StayInStoreDataClearTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinuteTimeOutTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffcutMaxUseCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSVPartsSawPictureUpiColumnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombinationScanOffCutCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppManualScanInStoreCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppIsContinuousScanInStoreCheckEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffcutOutorInStoreHintTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffcutOutorInStoreHintWinFormWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffcutOutorInStoreHintWinFormHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffcutOutorInStoreHintWinFormFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsBatchPlanNoOutStorecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrinterQueueIPAddresstextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVirtualOffcutSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptimizeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomOptimizationValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCSVPartsSawPictureUpiColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsLockOutStorageCheckEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStayInStoreDataClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinuteTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffcutMaxUseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvContainParamCheckEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReuseOptimizationSelectOffcutCheckEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvIsTableHeaderCheckEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombineCsvCheckEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSplitSawFileCheckEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterialCheckEditLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelGenerateSawFolderCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMergeBoardReportCheckEditLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVirtualOffcutSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArithmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardBottomEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardRightEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmallStripValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardTopEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardLeftEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOffcutScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombinationScanOffCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppManualScanInStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppIsContinuousScanInStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffcutOutorInStoreHintTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffcutOutorInStoreHintWinFormWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffcutOutorInStoreHintWinFormHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsBatchPlanNoOutStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOffcutLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutLabelReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutLabelPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrinterQueueIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelScanInStoreAutoPrintTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ScanInStoreAutoPrintTagCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.OffCutLabelReportLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.OffCutLabelPrinterComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SawRadiusTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardTopEdgeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardBottomEdgeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardLeftEdgeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardRightEdgeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OffCutSizeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SmallStripValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsSplitSawFileCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.CsvContainParamCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsLockOutStorageCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsGenerateSawFolderCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsMergeBoardReportCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ReuseOptimizationSelectOffcutCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.CsvIsTableHeaderCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsCombineCsvCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsRemainMaterialCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizationTypeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomOptimizationValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StayInStoreDataClearTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MinuteTimeOutTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OffcutMaxUseCountTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CSVPartsSawPictureUpiColumnTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ImportFileCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsCombinationScanOffCutCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.AppManualScanInStoreCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.AppIsContinuousScanInStoreCheckEdit1);
            this.dataLayoutControl1.Controls.Add(this.textEditOffcutOutorInStoreHintTime);
            this.dataLayoutControl1.Controls.Add(this.textEditOffcutOutorInStoreHintWinFormWidth);
            this.dataLayoutControl1.Controls.Add(this.textEditOffcutOutorInStoreHintWinFormHeight);
            this.dataLayoutControl1.Controls.Add(this.textEditOffcutOutorInStoreHintWinFormFontSize);
            this.dataLayoutControl1.Controls.Add(this.IsBatchPlanNoOutStorecheckEdit);
            this.dataLayoutControl1.Controls.Add(this.LabelPrinterQueueIPAddresstextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEditVirtualOffcutSize);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1155, 592, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1269, 647);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ScanInStoreAutoPrintTagCheckEdit
            // 
            this.ScanInStoreAutoPrintTagCheckEdit.Location = new System.Drawing.Point(1694, 285);
            this.ScanInStoreAutoPrintTagCheckEdit.Name = "ScanInStoreAutoPrintTagCheckEdit";
            this.ScanInStoreAutoPrintTagCheckEdit.Properties.Caption = "";
            this.ScanInStoreAutoPrintTagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ScanInStoreAutoPrintTagCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.ScanInStoreAutoPrintTagCheckEdit.StyleController = this.dataLayoutControl1;
            this.ScanInStoreAutoPrintTagCheckEdit.TabIndex = 61;
            // 
            // OffCutLabelReportLookUpEdit
            // 
            this.OffCutLabelReportLookUpEdit.Location = new System.Drawing.Point(1440, 261);
            this.OffCutLabelReportLookUpEdit.Name = "OffCutLabelReportLookUpEdit";
            this.OffCutLabelReportLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OffCutLabelReportLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称")});
            this.OffCutLabelReportLookUpEdit.Properties.NullText = "";
            this.OffCutLabelReportLookUpEdit.Size = new System.Drawing.Size(272, 20);
            this.OffCutLabelReportLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OffCutLabelReportLookUpEdit.TabIndex = 59;
            // 
            // OffCutLabelPrinterComboBoxEdit
            // 
            this.OffCutLabelPrinterComboBoxEdit.Location = new System.Drawing.Point(1175, 261);
            this.OffCutLabelPrinterComboBoxEdit.Name = "OffCutLabelPrinterComboBoxEdit";
            this.OffCutLabelPrinterComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OffCutLabelPrinterComboBoxEdit.Size = new System.Drawing.Size(251, 20);
            this.OffCutLabelPrinterComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.OffCutLabelPrinterComboBoxEdit.TabIndex = 60;
            // 
            // SawRadiusTextEdit
            // 
            this.SawRadiusTextEdit.Location = new System.Drawing.Point(1175, 52);
            this.SawRadiusTextEdit.Name = "SawRadiusTextEdit";
            this.SawRadiusTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SawRadiusTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SawRadiusTextEdit.Properties.Mask.EditMask = "F";
            this.SawRadiusTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SawRadiusTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SawRadiusTextEdit.Size = new System.Drawing.Size(252, 20);
            this.SawRadiusTextEdit.StyleController = this.dataLayoutControl1;
            this.SawRadiusTextEdit.TabIndex = 52;
            // 
            // BoardTopEdgeTextEdit
            // 
            this.BoardTopEdgeTextEdit.Location = new System.Drawing.Point(1441, 52);
            this.BoardTopEdgeTextEdit.Name = "BoardTopEdgeTextEdit";
            this.BoardTopEdgeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardTopEdgeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BoardTopEdgeTextEdit.Properties.Mask.EditMask = "F";
            this.BoardTopEdgeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardTopEdgeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardTopEdgeTextEdit.Size = new System.Drawing.Size(271, 20);
            this.BoardTopEdgeTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardTopEdgeTextEdit.TabIndex = 53;
            // 
            // BoardBottomEdgeTextEdit
            // 
            this.BoardBottomEdgeTextEdit.Location = new System.Drawing.Point(1175, 93);
            this.BoardBottomEdgeTextEdit.Name = "BoardBottomEdgeTextEdit";
            this.BoardBottomEdgeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardBottomEdgeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BoardBottomEdgeTextEdit.Properties.Mask.EditMask = "F";
            this.BoardBottomEdgeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardBottomEdgeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardBottomEdgeTextEdit.Size = new System.Drawing.Size(252, 20);
            this.BoardBottomEdgeTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardBottomEdgeTextEdit.TabIndex = 54;
            // 
            // BoardLeftEdgeTextEdit
            // 
            this.BoardLeftEdgeTextEdit.Location = new System.Drawing.Point(1441, 93);
            this.BoardLeftEdgeTextEdit.Name = "BoardLeftEdgeTextEdit";
            this.BoardLeftEdgeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardLeftEdgeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BoardLeftEdgeTextEdit.Properties.Mask.EditMask = "F";
            this.BoardLeftEdgeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardLeftEdgeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardLeftEdgeTextEdit.Size = new System.Drawing.Size(271, 20);
            this.BoardLeftEdgeTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardLeftEdgeTextEdit.TabIndex = 55;
            // 
            // BoardRightEdgeTextEdit
            // 
            this.BoardRightEdgeTextEdit.Location = new System.Drawing.Point(1175, 134);
            this.BoardRightEdgeTextEdit.Name = "BoardRightEdgeTextEdit";
            this.BoardRightEdgeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardRightEdgeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BoardRightEdgeTextEdit.Properties.Mask.EditMask = "F";
            this.BoardRightEdgeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardRightEdgeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardRightEdgeTextEdit.Size = new System.Drawing.Size(252, 20);
            this.BoardRightEdgeTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardRightEdgeTextEdit.TabIndex = 56;
            // 
            // OffCutSizeTextEdit
            // 
            this.OffCutSizeTextEdit.Location = new System.Drawing.Point(1441, 134);
            this.OffCutSizeTextEdit.Name = "OffCutSizeTextEdit";
            this.OffCutSizeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OffCutSizeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OffCutSizeTextEdit.Size = new System.Drawing.Size(271, 20);
            this.OffCutSizeTextEdit.StyleController = this.dataLayoutControl1;
            this.OffCutSizeTextEdit.TabIndex = 57;
            // 
            // SmallStripValueTextEdit
            // 
            this.SmallStripValueTextEdit.Location = new System.Drawing.Point(1175, 175);
            this.SmallStripValueTextEdit.Name = "SmallStripValueTextEdit";
            this.SmallStripValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SmallStripValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SmallStripValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SmallStripValueTextEdit.Properties.Mask.EditMask = "F";
            this.SmallStripValueTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SmallStripValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SmallStripValueTextEdit.Size = new System.Drawing.Size(252, 20);
            this.SmallStripValueTextEdit.StyleController = this.dataLayoutControl1;
            this.SmallStripValueTextEdit.TabIndex = 58;
            // 
            // IsSplitSawFileCheckEdit
            // 
            this.IsSplitSawFileCheckEdit.Location = new System.Drawing.Point(842, 117);
            this.IsSplitSawFileCheckEdit.Name = "IsSplitSawFileCheckEdit";
            this.IsSplitSawFileCheckEdit.Properties.Caption = "";
            this.IsSplitSawFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsSplitSawFileCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsSplitSawFileCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsSplitSawFileCheckEdit.TabIndex = 43;
            // 
            // CsvContainParamCheckEdit
            // 
            this.CsvContainParamCheckEdit.Location = new System.Drawing.Point(555, 117);
            this.CsvContainParamCheckEdit.Name = "CsvContainParamCheckEdit";
            this.CsvContainParamCheckEdit.Properties.Caption = "";
            this.CsvContainParamCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CsvContainParamCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.CsvContainParamCheckEdit.StyleController = this.dataLayoutControl1;
            this.CsvContainParamCheckEdit.TabIndex = 44;
            // 
            // IsLockOutStorageCheckEdit
            // 
            this.IsLockOutStorageCheckEdit.Location = new System.Drawing.Point(1129, 117);
            this.IsLockOutStorageCheckEdit.Name = "IsLockOutStorageCheckEdit";
            this.IsLockOutStorageCheckEdit.Properties.Caption = "";
            this.IsLockOutStorageCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsLockOutStorageCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsLockOutStorageCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsLockOutStorageCheckEdit.TabIndex = 45;
            // 
            // IsGenerateSawFolderCheckEdit
            // 
            this.IsGenerateSawFolderCheckEdit.Location = new System.Drawing.Point(268, 140);
            this.IsGenerateSawFolderCheckEdit.Name = "IsGenerateSawFolderCheckEdit";
            this.IsGenerateSawFolderCheckEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.IsGenerateSawFolderCheckEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.IsGenerateSawFolderCheckEdit.Properties.Caption = "";
            this.IsGenerateSawFolderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsGenerateSawFolderCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsGenerateSawFolderCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsGenerateSawFolderCheckEdit.TabIndex = 46;
            // 
            // IsMergeBoardReportCheckEdit
            // 
            this.IsMergeBoardReportCheckEdit.Location = new System.Drawing.Point(268, 117);
            this.IsMergeBoardReportCheckEdit.Name = "IsMergeBoardReportCheckEdit";
            this.IsMergeBoardReportCheckEdit.Properties.Caption = "";
            this.IsMergeBoardReportCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsMergeBoardReportCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsMergeBoardReportCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsMergeBoardReportCheckEdit.TabIndex = 47;
            this.IsMergeBoardReportCheckEdit.ToolTip = "11111111";
            // 
            // ReuseOptimizationSelectOffcutCheckEdit
            // 
            this.ReuseOptimizationSelectOffcutCheckEdit.Location = new System.Drawing.Point(555, 140);
            this.ReuseOptimizationSelectOffcutCheckEdit.Name = "ReuseOptimizationSelectOffcutCheckEdit";
            this.ReuseOptimizationSelectOffcutCheckEdit.Properties.Caption = "";
            this.ReuseOptimizationSelectOffcutCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ReuseOptimizationSelectOffcutCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.ReuseOptimizationSelectOffcutCheckEdit.StyleController = this.dataLayoutControl1;
            this.ReuseOptimizationSelectOffcutCheckEdit.TabIndex = 48;
            // 
            // CsvIsTableHeaderCheckEdit
            // 
            this.CsvIsTableHeaderCheckEdit.Location = new System.Drawing.Point(842, 140);
            this.CsvIsTableHeaderCheckEdit.Name = "CsvIsTableHeaderCheckEdit";
            this.CsvIsTableHeaderCheckEdit.Properties.Caption = "";
            this.CsvIsTableHeaderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.CsvIsTableHeaderCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.CsvIsTableHeaderCheckEdit.StyleController = this.dataLayoutControl1;
            this.CsvIsTableHeaderCheckEdit.TabIndex = 49;
            // 
            // IsCombineCsvCheckEdit
            // 
            this.IsCombineCsvCheckEdit.Location = new System.Drawing.Point(1129, 140);
            this.IsCombineCsvCheckEdit.Name = "IsCombineCsvCheckEdit";
            this.IsCombineCsvCheckEdit.Properties.Caption = "";
            this.IsCombineCsvCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsCombineCsvCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsCombineCsvCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsCombineCsvCheckEdit.TabIndex = 50;
            // 
            // IsRemainMaterialCheckEdit
            // 
            this.IsRemainMaterialCheckEdit.Location = new System.Drawing.Point(268, 163);
            this.IsRemainMaterialCheckEdit.Name = "IsRemainMaterialCheckEdit";
            this.IsRemainMaterialCheckEdit.Properties.Caption = "";
            this.IsRemainMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsRemainMaterialCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsRemainMaterialCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsRemainMaterialCheckEdit.TabIndex = 51;
            // 
            // OptimizationTypeLookUpEdit
            // 
            this.OptimizationTypeLookUpEdit.Location = new System.Drawing.Point(14, 52);
            this.OptimizationTypeLookUpEdit.Name = "OptimizationTypeLookUpEdit";
            this.OptimizationTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptimizationTypeLookUpEdit.Properties.NullText = "";
            this.OptimizationTypeLookUpEdit.Size = new System.Drawing.Size(272, 20);
            this.OptimizationTypeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OptimizationTypeLookUpEdit.TabIndex = 36;
            // 
            // CustomOptimizationValueTextEdit
            // 
            this.CustomOptimizationValueTextEdit.Location = new System.Drawing.Point(300, 52);
            this.CustomOptimizationValueTextEdit.Name = "CustomOptimizationValueTextEdit";
            this.CustomOptimizationValueTextEdit.Size = new System.Drawing.Size(273, 20);
            this.CustomOptimizationValueTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomOptimizationValueTextEdit.TabIndex = 37;
            // 
            // StayInStoreDataClearTextEdit
            // 
            this.StayInStoreDataClearTextEdit.Location = new System.Drawing.Point(587, 52);
            this.StayInStoreDataClearTextEdit.Name = "StayInStoreDataClearTextEdit";
            this.StayInStoreDataClearTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StayInStoreDataClearTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StayInStoreDataClearTextEdit.Properties.Mask.EditMask = "N0";
            this.StayInStoreDataClearTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.StayInStoreDataClearTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.StayInStoreDataClearTextEdit.Size = new System.Drawing.Size(273, 20);
            this.StayInStoreDataClearTextEdit.StyleController = this.dataLayoutControl1;
            this.StayInStoreDataClearTextEdit.TabIndex = 38;
            // 
            // MinuteTimeOutTextEdit
            // 
            this.MinuteTimeOutTextEdit.Location = new System.Drawing.Point(874, 52);
            this.MinuteTimeOutTextEdit.Name = "MinuteTimeOutTextEdit";
            this.MinuteTimeOutTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.MinuteTimeOutTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MinuteTimeOutTextEdit.Properties.Mask.EditMask = "N0";
            this.MinuteTimeOutTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.MinuteTimeOutTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.MinuteTimeOutTextEdit.Size = new System.Drawing.Size(273, 20);
            this.MinuteTimeOutTextEdit.StyleController = this.dataLayoutControl1;
            this.MinuteTimeOutTextEdit.TabIndex = 39;
            // 
            // OffcutMaxUseCountTextEdit
            // 
            this.OffcutMaxUseCountTextEdit.Location = new System.Drawing.Point(14, 93);
            this.OffcutMaxUseCountTextEdit.Name = "OffcutMaxUseCountTextEdit";
            this.OffcutMaxUseCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OffcutMaxUseCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OffcutMaxUseCountTextEdit.Properties.Mask.EditMask = "N0";
            this.OffcutMaxUseCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OffcutMaxUseCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OffcutMaxUseCountTextEdit.Size = new System.Drawing.Size(272, 20);
            this.OffcutMaxUseCountTextEdit.StyleController = this.dataLayoutControl1;
            this.OffcutMaxUseCountTextEdit.TabIndex = 40;
            // 
            // CSVPartsSawPictureUpiColumnTextEdit
            // 
            this.CSVPartsSawPictureUpiColumnTextEdit.Location = new System.Drawing.Point(300, 93);
            this.CSVPartsSawPictureUpiColumnTextEdit.Name = "CSVPartsSawPictureUpiColumnTextEdit";
            this.CSVPartsSawPictureUpiColumnTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CSVPartsSawPictureUpiColumnTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CSVPartsSawPictureUpiColumnTextEdit.Properties.Mask.EditMask = "N0";
            this.CSVPartsSawPictureUpiColumnTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CSVPartsSawPictureUpiColumnTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CSVPartsSawPictureUpiColumnTextEdit.Size = new System.Drawing.Size(273, 20);
            this.CSVPartsSawPictureUpiColumnTextEdit.StyleController = this.dataLayoutControl1;
            this.CSVPartsSawPictureUpiColumnTextEdit.TabIndex = 41;
            // 
            // ImportFileCodeLookUpEdit
            // 
            this.ImportFileCodeLookUpEdit.Location = new System.Drawing.Point(587, 93);
            this.ImportFileCodeLookUpEdit.Name = "ImportFileCodeLookUpEdit";
            this.ImportFileCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ImportFileCodeLookUpEdit.Properties.NullText = "";
            this.ImportFileCodeLookUpEdit.Size = new System.Drawing.Size(273, 20);
            this.ImportFileCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ImportFileCodeLookUpEdit.TabIndex = 42;
            // 
            // IsCombinationScanOffCutCheckEdit
            // 
            this.IsCombinationScanOffCutCheckEdit.Location = new System.Drawing.Point(268, 244);
            this.IsCombinationScanOffCutCheckEdit.Name = "IsCombinationScanOffCutCheckEdit";
            this.IsCombinationScanOffCutCheckEdit.Properties.Caption = "";
            this.IsCombinationScanOffCutCheckEdit.Size = new System.Drawing.Size(20, 18);
            this.IsCombinationScanOffCutCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsCombinationScanOffCutCheckEdit.TabIndex = 62;
            this.IsCombinationScanOffCutCheckEdit.CheckedChanged += new System.EventHandler(this.IsCombinationScanOffCutCheckEdit_CheckedChanged);
            // 
            // AppManualScanInStoreCheckEdit
            // 
            this.AppManualScanInStoreCheckEdit.Location = new System.Drawing.Point(842, 244);
            this.AppManualScanInStoreCheckEdit.Name = "AppManualScanInStoreCheckEdit";
            this.AppManualScanInStoreCheckEdit.Properties.Caption = "";
            this.AppManualScanInStoreCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.AppManualScanInStoreCheckEdit.StyleController = this.dataLayoutControl1;
            this.AppManualScanInStoreCheckEdit.TabIndex = 63;
            // 
            // AppIsContinuousScanInStoreCheckEdit1
            // 
            this.AppIsContinuousScanInStoreCheckEdit1.Location = new System.Drawing.Point(1128, 244);
            this.AppIsContinuousScanInStoreCheckEdit1.Name = "AppIsContinuousScanInStoreCheckEdit1";
            this.AppIsContinuousScanInStoreCheckEdit1.Properties.Caption = "";
            this.AppIsContinuousScanInStoreCheckEdit1.Size = new System.Drawing.Size(19, 18);
            this.AppIsContinuousScanInStoreCheckEdit1.StyleController = this.dataLayoutControl1;
            this.AppIsContinuousScanInStoreCheckEdit1.TabIndex = 63;
            // 
            // textEditOffcutOutorInStoreHintTime
            // 
            this.textEditOffcutOutorInStoreHintTime.Location = new System.Drawing.Point(14, 284);
            this.textEditOffcutOutorInStoreHintTime.Name = "textEditOffcutOutorInStoreHintTime";
            this.textEditOffcutOutorInStoreHintTime.Size = new System.Drawing.Size(274, 20);
            this.textEditOffcutOutorInStoreHintTime.StyleController = this.dataLayoutControl1;
            this.textEditOffcutOutorInStoreHintTime.TabIndex = 64;
            // 
            // textEditOffcutOutorInStoreHintWinFormWidth
            // 
            this.textEditOffcutOutorInStoreHintWinFormWidth.Location = new System.Drawing.Point(302, 284);
            this.textEditOffcutOutorInStoreHintWinFormWidth.Name = "textEditOffcutOutorInStoreHintWinFormWidth";
            this.textEditOffcutOutorInStoreHintWinFormWidth.Size = new System.Drawing.Size(271, 20);
            this.textEditOffcutOutorInStoreHintWinFormWidth.StyleController = this.dataLayoutControl1;
            this.textEditOffcutOutorInStoreHintWinFormWidth.TabIndex = 65;
            // 
            // textEditOffcutOutorInStoreHintWinFormHeight
            // 
            this.textEditOffcutOutorInStoreHintWinFormHeight.Location = new System.Drawing.Point(587, 284);
            this.textEditOffcutOutorInStoreHintWinFormHeight.Name = "textEditOffcutOutorInStoreHintWinFormHeight";
            this.textEditOffcutOutorInStoreHintWinFormHeight.Size = new System.Drawing.Size(272, 20);
            this.textEditOffcutOutorInStoreHintWinFormHeight.StyleController = this.dataLayoutControl1;
            this.textEditOffcutOutorInStoreHintWinFormHeight.TabIndex = 66;
            // 
            // textEditOffcutOutorInStoreHintWinFormFontSize
            // 
            this.textEditOffcutOutorInStoreHintWinFormFontSize.Location = new System.Drawing.Point(873, 284);
            this.textEditOffcutOutorInStoreHintWinFormFontSize.Name = "textEditOffcutOutorInStoreHintWinFormFontSize";
            this.textEditOffcutOutorInStoreHintWinFormFontSize.Size = new System.Drawing.Size(274, 20);
            this.textEditOffcutOutorInStoreHintWinFormFontSize.StyleController = this.dataLayoutControl1;
            this.textEditOffcutOutorInStoreHintWinFormFontSize.TabIndex = 67;
            // 
            // IsBatchPlanNoOutStorecheckEdit
            // 
            this.IsBatchPlanNoOutStorecheckEdit.Location = new System.Drawing.Point(556, 244);
            this.IsBatchPlanNoOutStorecheckEdit.Name = "IsBatchPlanNoOutStorecheckEdit";
            this.IsBatchPlanNoOutStorecheckEdit.Properties.Caption = "";
            this.IsBatchPlanNoOutStorecheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsBatchPlanNoOutStorecheckEdit.StyleController = this.dataLayoutControl1;
            this.IsBatchPlanNoOutStorecheckEdit.TabIndex = 68;
            this.IsBatchPlanNoOutStorecheckEdit.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // LabelPrinterQueueIPAddresstextEdit
            // 
            this.LabelPrinterQueueIPAddresstextEdit.Location = new System.Drawing.Point(1175, 302);
            this.LabelPrinterQueueIPAddresstextEdit.Name = "LabelPrinterQueueIPAddresstextEdit";
            this.LabelPrinterQueueIPAddresstextEdit.Size = new System.Drawing.Size(251, 20);
            this.LabelPrinterQueueIPAddresstextEdit.StyleController = this.dataLayoutControl1;
            this.LabelPrinterQueueIPAddresstextEdit.TabIndex = 69;
            // 
            // textEditVirtualOffcutSize
            // 
            this.textEditVirtualOffcutSize.Location = new System.Drawing.Point(874, 93);
            this.textEditVirtualOffcutSize.Name = "textEditVirtualOffcutSize";
            this.textEditVirtualOffcutSize.Size = new System.Drawing.Size(273, 20);
            this.textEditVirtualOffcutSize.StyleController = this.dataLayoutControl1;
            this.textEditVirtualOffcutSize.TabIndex = 70;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupOptimizeSetting,
            this.layoutControlGroupArithmetic,
            this.layoutControlGroupOffcutScan,
            this.layoutControlGroupOffcutLabel});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1726, 630);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupOptimizeSetting
            // 
            this.layoutControlGroupOptimizeSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCustomOptimizationValue,
            this.ItemForCSVPartsSawPictureUpiColumn,
            this.IsLockOutStorageCheckEditLabel,
            this.ItemForStayInStoreDataClear,
            this.ItemForMinuteTimeOut,
            this.ItemForImportFileCode,
            this.ItemForOptimizationType,
            this.ItemForOffcutMaxUseCount,
            this.emptySpaceItem3,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.CsvContainParamCheckEditLabel,
            this.ReuseOptimizationSelectOffcutCheckEditLabel,
            this.CsvIsTableHeaderCheckEditLabel,
            this.IsCombineCsvCheckEditLabel,
            this.IsSplitSawFileCheckEditLabel,
            this.emptySpaceItem5,
            this.IsRemainMaterialCheckEditLabel1,
            this.LabelGenerateSawFolderCheckEdit1,
            this.IsMergeBoardReportCheckEditLabel1,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.simpleSeparator9,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.simpleSeparator13,
            this.simpleSeparator14,
            this.simpleSeparator15,
            this.simpleSeparator16,
            this.simpleSeparator17,
            this.simpleSeparator18,
            this.ItemForVirtualOffcutSize});
            this.layoutControlGroupOptimizeSetting.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupOptimizeSetting.Name = "layoutControlGroupOptimizeSetting";
            this.layoutControlGroupOptimizeSetting.Size = new System.Drawing.Size(1161, 209);
            // 
            // ItemForCustomOptimizationValue
            // 
            this.ItemForCustomOptimizationValue.Control = this.CustomOptimizationValueTextEdit;
            this.ItemForCustomOptimizationValue.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ItemForCustomOptimizationValue.Location = new System.Drawing.Point(286, 0);
            this.ItemForCustomOptimizationValue.Name = "ItemForCustomOptimizationValue";
            this.ItemForCustomOptimizationValue.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ItemForCustomOptimizationValue.Size = new System.Drawing.Size(277, 41);
            this.ItemForCustomOptimizationValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCustomOptimizationValue.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForCSVPartsSawPictureUpiColumn
            // 
            this.ItemForCSVPartsSawPictureUpiColumn.Control = this.CSVPartsSawPictureUpiColumnTextEdit;
            this.ItemForCSVPartsSawPictureUpiColumn.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ItemForCSVPartsSawPictureUpiColumn.Location = new System.Drawing.Point(286, 41);
            this.ItemForCSVPartsSawPictureUpiColumn.Name = "ItemForCSVPartsSawPictureUpiColumn";
            this.ItemForCSVPartsSawPictureUpiColumn.Size = new System.Drawing.Size(277, 41);
            this.ItemForCSVPartsSawPictureUpiColumn.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCSVPartsSawPictureUpiColumn.TextSize = new System.Drawing.Size(251, 14);
            // 
            // IsLockOutStorageCheckEditLabel
            // 
            this.IsLockOutStorageCheckEditLabel.Control = this.IsLockOutStorageCheckEdit;
            this.IsLockOutStorageCheckEditLabel.Location = new System.Drawing.Point(861, 82);
            this.IsLockOutStorageCheckEditLabel.Name = "IsLockOutStorageCheckEditLabel";
            this.IsLockOutStorageCheckEditLabel.Size = new System.Drawing.Size(276, 22);
            this.IsLockOutStorageCheckEditLabel.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForStayInStoreDataClear
            // 
            this.ItemForStayInStoreDataClear.Control = this.StayInStoreDataClearTextEdit;
            this.ItemForStayInStoreDataClear.Location = new System.Drawing.Point(573, 0);
            this.ItemForStayInStoreDataClear.Name = "ItemForStayInStoreDataClear";
            this.ItemForStayInStoreDataClear.Size = new System.Drawing.Size(277, 41);
            this.ItemForStayInStoreDataClear.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStayInStoreDataClear.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForMinuteTimeOut
            // 
            this.ItemForMinuteTimeOut.Control = this.MinuteTimeOutTextEdit;
            this.ItemForMinuteTimeOut.Location = new System.Drawing.Point(860, 0);
            this.ItemForMinuteTimeOut.Name = "ItemForMinuteTimeOut";
            this.ItemForMinuteTimeOut.Size = new System.Drawing.Size(277, 41);
            this.ItemForMinuteTimeOut.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMinuteTimeOut.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForImportFileCode
            // 
            this.ItemForImportFileCode.Control = this.ImportFileCodeLookUpEdit;
            this.ItemForImportFileCode.Location = new System.Drawing.Point(573, 41);
            this.ItemForImportFileCode.Name = "ItemForImportFileCode";
            this.ItemForImportFileCode.Size = new System.Drawing.Size(277, 41);
            this.ItemForImportFileCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForImportFileCode.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForOptimizationType
            // 
            this.ItemForOptimizationType.Control = this.OptimizationTypeLookUpEdit;
            this.ItemForOptimizationType.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ItemForOptimizationType.Location = new System.Drawing.Point(0, 0);
            this.ItemForOptimizationType.Name = "ItemForOptimizationType";
            this.ItemForOptimizationType.OptionsToolTip.IconAllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            this.ItemForOptimizationType.OptionsToolTip.IconImmediateToolTip = true;
            this.ItemForOptimizationType.OptionsToolTip.IconToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ItemForOptimizationType.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ItemForOptimizationType.Size = new System.Drawing.Size(276, 41);
            this.ItemForOptimizationType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizationType.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForOffcutMaxUseCount
            // 
            this.ItemForOffcutMaxUseCount.Control = this.OffcutMaxUseCountTextEdit;
            this.ItemForOffcutMaxUseCount.Location = new System.Drawing.Point(0, 41);
            this.ItemForOffcutMaxUseCount.Name = "ItemForOffcutMaxUseCount";
            this.ItemForOffcutMaxUseCount.Size = new System.Drawing.Size(276, 41);
            this.ItemForOffcutMaxUseCount.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOffcutMaxUseCount.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(276, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 164);
            this.emptySpaceItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(286, 128);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(277, 36);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(573, 128);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(277, 36);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(860, 128);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(277, 36);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 151);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(276, 13);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(563, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(10, 164);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CsvContainParamCheckEditLabel
            // 
            this.CsvContainParamCheckEditLabel.Control = this.CsvContainParamCheckEdit;
            this.CsvContainParamCheckEditLabel.Location = new System.Drawing.Point(287, 82);
            this.CsvContainParamCheckEditLabel.Name = "CsvContainParamCheckEditLabel";
            this.CsvContainParamCheckEditLabel.Size = new System.Drawing.Size(276, 22);
            this.CsvContainParamCheckEditLabel.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ReuseOptimizationSelectOffcutCheckEditLabel
            // 
            this.ReuseOptimizationSelectOffcutCheckEditLabel.Control = this.ReuseOptimizationSelectOffcutCheckEdit;
            this.ReuseOptimizationSelectOffcutCheckEditLabel.Location = new System.Drawing.Point(287, 105);
            this.ReuseOptimizationSelectOffcutCheckEditLabel.Name = "ReuseOptimizationSelectOffcutCheckEditLabel";
            this.ReuseOptimizationSelectOffcutCheckEditLabel.Size = new System.Drawing.Size(276, 22);
            this.ReuseOptimizationSelectOffcutCheckEditLabel.TextSize = new System.Drawing.Size(251, 14);
            // 
            // CsvIsTableHeaderCheckEditLabel
            // 
            this.CsvIsTableHeaderCheckEditLabel.Control = this.CsvIsTableHeaderCheckEdit;
            this.CsvIsTableHeaderCheckEditLabel.Location = new System.Drawing.Point(574, 105);
            this.CsvIsTableHeaderCheckEditLabel.Name = "CsvIsTableHeaderCheckEditLabel";
            this.CsvIsTableHeaderCheckEditLabel.Size = new System.Drawing.Size(276, 22);
            this.CsvIsTableHeaderCheckEditLabel.TextSize = new System.Drawing.Size(251, 14);
            // 
            // IsCombineCsvCheckEditLabel
            // 
            this.IsCombineCsvCheckEditLabel.Control = this.IsCombineCsvCheckEdit;
            this.IsCombineCsvCheckEditLabel.Location = new System.Drawing.Point(861, 105);
            this.IsCombineCsvCheckEditLabel.Name = "IsCombineCsvCheckEditLabel";
            this.IsCombineCsvCheckEditLabel.Size = new System.Drawing.Size(276, 22);
            this.IsCombineCsvCheckEditLabel.TextSize = new System.Drawing.Size(251, 14);
            // 
            // IsSplitSawFileCheckEditLabel
            // 
            this.IsSplitSawFileCheckEditLabel.Control = this.IsSplitSawFileCheckEdit;
            this.IsSplitSawFileCheckEditLabel.Location = new System.Drawing.Point(574, 82);
            this.IsSplitSawFileCheckEditLabel.Name = "IsSplitSawFileCheckEditLabel";
            this.IsSplitSawFileCheckEditLabel.Size = new System.Drawing.Size(276, 22);
            this.IsSplitSawFileCheckEditLabel.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(850, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 164);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IsRemainMaterialCheckEditLabel1
            // 
            this.IsRemainMaterialCheckEditLabel1.Control = this.IsRemainMaterialCheckEdit;
            this.IsRemainMaterialCheckEditLabel1.Location = new System.Drawing.Point(0, 128);
            this.IsRemainMaterialCheckEditLabel1.Name = "IsRemainMaterialCheckEditLabel1";
            this.IsRemainMaterialCheckEditLabel1.Size = new System.Drawing.Size(276, 22);
            this.IsRemainMaterialCheckEditLabel1.TextSize = new System.Drawing.Size(251, 14);
            // 
            // LabelGenerateSawFolderCheckEdit1
            // 
            this.LabelGenerateSawFolderCheckEdit1.Control = this.IsGenerateSawFolderCheckEdit;
            this.LabelGenerateSawFolderCheckEdit1.Location = new System.Drawing.Point(0, 105);
            this.LabelGenerateSawFolderCheckEdit1.Name = "LabelGenerateSawFolderCheckEdit1";
            this.LabelGenerateSawFolderCheckEdit1.Size = new System.Drawing.Size(276, 22);
            this.LabelGenerateSawFolderCheckEdit1.TextSize = new System.Drawing.Size(251, 14);
            // 
            // IsMergeBoardReportCheckEditLabel1
            // 
            this.IsMergeBoardReportCheckEditLabel1.Control = this.IsMergeBoardReportCheckEdit;
            this.IsMergeBoardReportCheckEditLabel1.Location = new System.Drawing.Point(0, 82);
            this.IsMergeBoardReportCheckEditLabel1.Name = "IsMergeBoardReportCheckEditLabel1";
            this.IsMergeBoardReportCheckEditLabel1.Size = new System.Drawing.Size(276, 22);
            this.IsMergeBoardReportCheckEditLabel1.TextSize = new System.Drawing.Size(251, 14);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(286, 82);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(1, 21);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(286, 103);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(1, 25);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(573, 82);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(1, 21);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(573, 103);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(1, 25);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(860, 82);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(1, 22);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(860, 104);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(1, 24);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 104);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(276, 1);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 127);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(276, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 150);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(276, 1);
            // 
            // simpleSeparator13
            // 
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(287, 104);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(276, 1);
            // 
            // simpleSeparator14
            // 
            this.simpleSeparator14.AllowHotTrack = false;
            this.simpleSeparator14.Location = new System.Drawing.Point(287, 127);
            this.simpleSeparator14.Name = "simpleSeparator14";
            this.simpleSeparator14.Size = new System.Drawing.Size(276, 1);
            // 
            // simpleSeparator15
            // 
            this.simpleSeparator15.AllowHotTrack = false;
            this.simpleSeparator15.Location = new System.Drawing.Point(574, 104);
            this.simpleSeparator15.Name = "simpleSeparator15";
            this.simpleSeparator15.Size = new System.Drawing.Size(276, 1);
            // 
            // simpleSeparator16
            // 
            this.simpleSeparator16.AllowHotTrack = false;
            this.simpleSeparator16.Location = new System.Drawing.Point(574, 127);
            this.simpleSeparator16.Name = "simpleSeparator16";
            this.simpleSeparator16.Size = new System.Drawing.Size(276, 1);
            // 
            // simpleSeparator17
            // 
            this.simpleSeparator17.AllowHotTrack = false;
            this.simpleSeparator17.Location = new System.Drawing.Point(861, 104);
            this.simpleSeparator17.Name = "simpleSeparator17";
            this.simpleSeparator17.Size = new System.Drawing.Size(276, 1);
            // 
            // simpleSeparator18
            // 
            this.simpleSeparator18.AllowHotTrack = false;
            this.simpleSeparator18.Location = new System.Drawing.Point(861, 127);
            this.simpleSeparator18.Name = "simpleSeparator18";
            this.simpleSeparator18.Size = new System.Drawing.Size(276, 1);
            // 
            // ItemForVirtualOffcutSize
            // 
            this.ItemForVirtualOffcutSize.Control = this.textEditVirtualOffcutSize;
            this.ItemForVirtualOffcutSize.Location = new System.Drawing.Point(860, 41);
            this.ItemForVirtualOffcutSize.Name = "ItemForVirtualOffcutSize";
            this.ItemForVirtualOffcutSize.Size = new System.Drawing.Size(277, 41);
            this.ItemForVirtualOffcutSize.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForVirtualOffcutSize.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlGroupArithmetic
            // 
            this.layoutControlGroupArithmetic.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBoardBottomEdge,
            this.ItemForBoardRightEdge,
            this.ItemForSmallStripValue,
            this.ItemForSawRadius,
            this.ItemForBoardTopEdge,
            this.ItemForBoardLeftEdge,
            this.ItemForOffCutSize,
            this.emptySpaceItem6,
            this.emptySpaceItem7});
            this.layoutControlGroupArithmetic.Location = new System.Drawing.Point(1161, 0);
            this.layoutControlGroupArithmetic.Name = "layoutControlGroupArithmetic";
            this.layoutControlGroupArithmetic.Size = new System.Drawing.Size(565, 209);
            // 
            // ItemForBoardBottomEdge
            // 
            this.ItemForBoardBottomEdge.Control = this.BoardBottomEdgeTextEdit;
            this.ItemForBoardBottomEdge.Location = new System.Drawing.Point(0, 41);
            this.ItemForBoardBottomEdge.Name = "ItemForBoardBottomEdge";
            this.ItemForBoardBottomEdge.Size = new System.Drawing.Size(256, 41);
            this.ItemForBoardBottomEdge.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardBottomEdge.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForBoardRightEdge
            // 
            this.ItemForBoardRightEdge.Control = this.BoardRightEdgeTextEdit;
            this.ItemForBoardRightEdge.Location = new System.Drawing.Point(0, 82);
            this.ItemForBoardRightEdge.Name = "ItemForBoardRightEdge";
            this.ItemForBoardRightEdge.Size = new System.Drawing.Size(256, 41);
            this.ItemForBoardRightEdge.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardRightEdge.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForSmallStripValue
            // 
            this.ItemForSmallStripValue.Control = this.SmallStripValueTextEdit;
            this.ItemForSmallStripValue.Location = new System.Drawing.Point(0, 123);
            this.ItemForSmallStripValue.Name = "ItemForSmallStripValue";
            this.ItemForSmallStripValue.Size = new System.Drawing.Size(256, 41);
            this.ItemForSmallStripValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSmallStripValue.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForSawRadius
            // 
            this.ItemForSawRadius.Control = this.SawRadiusTextEdit;
            this.ItemForSawRadius.Location = new System.Drawing.Point(0, 0);
            this.ItemForSawRadius.Name = "ItemForSawRadius";
            this.ItemForSawRadius.Size = new System.Drawing.Size(256, 41);
            this.ItemForSawRadius.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawRadius.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForBoardTopEdge
            // 
            this.ItemForBoardTopEdge.Control = this.BoardTopEdgeTextEdit;
            this.ItemForBoardTopEdge.Location = new System.Drawing.Point(266, 0);
            this.ItemForBoardTopEdge.Name = "ItemForBoardTopEdge";
            this.ItemForBoardTopEdge.Size = new System.Drawing.Size(275, 41);
            this.ItemForBoardTopEdge.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardTopEdge.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForBoardLeftEdge
            // 
            this.ItemForBoardLeftEdge.Control = this.BoardLeftEdgeTextEdit;
            this.ItemForBoardLeftEdge.Location = new System.Drawing.Point(266, 41);
            this.ItemForBoardLeftEdge.Name = "ItemForBoardLeftEdge";
            this.ItemForBoardLeftEdge.Size = new System.Drawing.Size(275, 41);
            this.ItemForBoardLeftEdge.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBoardLeftEdge.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForOffCutSize
            // 
            this.ItemForOffCutSize.Control = this.OffCutSizeTextEdit;
            this.ItemForOffCutSize.Location = new System.Drawing.Point(266, 82);
            this.ItemForOffCutSize.Name = "ItemForOffCutSize";
            this.ItemForOffCutSize.Size = new System.Drawing.Size(275, 41);
            this.ItemForOffCutSize.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOffCutSize.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(256, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 123);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(256, 123);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(285, 41);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupOffcutScan
            // 
            this.layoutControlGroupOffcutScan.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IsCombinationScanOffCut,
            this.AppManualScanInStore,
            this.emptySpaceItem14,
            this.simpleSeparator11,
            this.simpleSeparator19,
            this.AppIsContinuousScanInStore,
            this.emptySpaceItem16,
            this.simpleSeparator20,
            this.OffcutOutorInStoreHintTime,
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth,
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight,
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize,
            this.emptySpaceItem18,
            this.emptySpaceItem19,
            this.emptySpaceItem20,
            this.emptySpaceItem1,
            this.ItemForIsBatchPlanNoOutStore,
            this.emptySpaceItem15,
            this.simpleSeparator22});
            this.layoutControlGroupOffcutScan.Location = new System.Drawing.Point(0, 209);
            this.layoutControlGroupOffcutScan.Name = "layoutControlGroupOffcutScan";
            this.layoutControlGroupOffcutScan.Size = new System.Drawing.Size(1161, 421);
            // 
            // IsCombinationScanOffCut
            // 
            this.IsCombinationScanOffCut.Control = this.IsCombinationScanOffCutCheckEdit;
            this.IsCombinationScanOffCut.Location = new System.Drawing.Point(0, 0);
            this.IsCombinationScanOffCut.Name = "IsCombinationScanOffCut";
            this.IsCombinationScanOffCut.Size = new System.Drawing.Size(278, 22);
            this.IsCombinationScanOffCut.TextSize = new System.Drawing.Size(251, 14);
            // 
            // AppManualScanInStore
            // 
            this.AppManualScanInStore.Control = this.AppManualScanInStoreCheckEdit;
            this.AppManualScanInStore.Location = new System.Drawing.Point(574, 0);
            this.AppManualScanInStore.Name = "AppManualScanInStore";
            this.AppManualScanInStore.Size = new System.Drawing.Size(276, 22);
            this.AppManualScanInStore.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(278, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(10, 23);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(278, 1);
            // 
            // simpleSeparator19
            // 
            this.simpleSeparator19.AllowHotTrack = false;
            this.simpleSeparator19.Location = new System.Drawing.Point(574, 22);
            this.simpleSeparator19.Name = "simpleSeparator19";
            this.simpleSeparator19.Size = new System.Drawing.Size(276, 1);
            // 
            // AppIsContinuousScanInStore
            // 
            this.AppIsContinuousScanInStore.Control = this.AppIsContinuousScanInStoreCheckEdit1;
            this.AppIsContinuousScanInStore.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.AppIsContinuousScanInStore.CustomizationFormText = "AppIsContinuousScanInStore";
            this.AppIsContinuousScanInStore.Location = new System.Drawing.Point(860, 0);
            this.AppIsContinuousScanInStore.Name = "AppIsContinuousScanInStore";
            this.AppIsContinuousScanInStore.Size = new System.Drawing.Size(277, 22);
            this.AppIsContinuousScanInStore.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(850, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(10, 23);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator20
            // 
            this.simpleSeparator20.AllowHotTrack = false;
            this.simpleSeparator20.Location = new System.Drawing.Point(860, 22);
            this.simpleSeparator20.Name = "simpleSeparator20";
            this.simpleSeparator20.Size = new System.Drawing.Size(277, 1);
            // 
            // OffcutOutorInStoreHintTime
            // 
            this.OffcutOutorInStoreHintTime.Control = this.textEditOffcutOutorInStoreHintTime;
            this.OffcutOutorInStoreHintTime.Location = new System.Drawing.Point(0, 23);
            this.OffcutOutorInStoreHintTime.Name = "OffcutOutorInStoreHintTime";
            this.OffcutOutorInStoreHintTime.Size = new System.Drawing.Size(278, 41);
            this.OffcutOutorInStoreHintTime.Text = "提示框时间";
            this.OffcutOutorInStoreHintTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.OffcutOutorInStoreHintTime.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlItemOffcutOutorInStoreHintWinFormWidth
            // 
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth.Control = this.textEditOffcutOutorInStoreHintWinFormWidth;
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth.Location = new System.Drawing.Point(288, 23);
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth.Name = "layoutControlItemOffcutOutorInStoreHintWinFormWidth";
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth.Size = new System.Drawing.Size(275, 41);
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth.Text = "提示框宽";
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemOffcutOutorInStoreHintWinFormWidth.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlItemOffcutOutorInStoreHintWinFormHeight
            // 
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight.Control = this.textEditOffcutOutorInStoreHintWinFormHeight;
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight.Location = new System.Drawing.Point(573, 23);
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight.Name = "layoutControlItemOffcutOutorInStoreHintWinFormHeight";
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight.Size = new System.Drawing.Size(276, 41);
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight.Text = "提示框高";
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemOffcutOutorInStoreHintWinFormHeight.TextSize = new System.Drawing.Size(251, 14);
            // 
            // layoutControlItemOffcutOutorInStoreHintWinFormFontSize
            // 
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize.Control = this.textEditOffcutOutorInStoreHintWinFormFontSize;
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize.Location = new System.Drawing.Point(859, 23);
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize.Name = "layoutControlItemOffcutOutorInStoreHintWinFormFontSize";
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize.Size = new System.Drawing.Size(278, 41);
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize.Text = "提示文字大小";
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(563, 23);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(849, 23);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(278, 23);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 64);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1137, 312);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsBatchPlanNoOutStore
            // 
            this.ItemForIsBatchPlanNoOutStore.Control = this.IsBatchPlanNoOutStorecheckEdit;
            this.ItemForIsBatchPlanNoOutStore.Location = new System.Drawing.Point(288, 0);
            this.ItemForIsBatchPlanNoOutStore.Name = "ItemForIsBatchPlanNoOutStore";
            this.ItemForIsBatchPlanNoOutStore.Size = new System.Drawing.Size(276, 22);
            this.ItemForIsBatchPlanNoOutStore.Text = "IsBatchPlanNoOutStore";
            this.ItemForIsBatchPlanNoOutStore.TextSize = new System.Drawing.Size(251, 14);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(564, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(10, 23);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator22
            // 
            this.simpleSeparator22.AllowHotTrack = false;
            this.simpleSeparator22.Location = new System.Drawing.Point(288, 22);
            this.simpleSeparator22.Name = "simpleSeparator22";
            this.simpleSeparator22.Size = new System.Drawing.Size(276, 1);
            // 
            // layoutControlGroupOffcutLabel
            // 
            this.layoutControlGroupOffcutLabel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.ItemForOffCutLabelReport,
            this.ItemForOffCutLabelPrinter,
            this.emptySpaceItem8,
            this.LabelPrinterQueueIPAddress,
            this.LabelScanInStoreAutoPrintTag,
            this.simpleSeparator21,
            this.emptySpaceItem17});
            this.layoutControlGroupOffcutLabel.Location = new System.Drawing.Point(1161, 209);
            this.layoutControlGroupOffcutLabel.Name = "layoutControlGroupOffcutLabel";
            this.layoutControlGroupOffcutLabel.Size = new System.Drawing.Size(565, 421);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 82);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(255, 294);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForOffCutLabelReport
            // 
            this.ItemForOffCutLabelReport.Control = this.OffCutLabelReportLookUpEdit;
            this.ItemForOffCutLabelReport.Location = new System.Drawing.Point(265, 0);
            this.ItemForOffCutLabelReport.Name = "ItemForOffCutLabelReport";
            this.ItemForOffCutLabelReport.Size = new System.Drawing.Size(276, 41);
            this.ItemForOffCutLabelReport.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOffCutLabelReport.TextSize = new System.Drawing.Size(251, 14);
            // 
            // ItemForOffCutLabelPrinter
            // 
            this.ItemForOffCutLabelPrinter.Control = this.OffCutLabelPrinterComboBoxEdit;
            this.ItemForOffCutLabelPrinter.Location = new System.Drawing.Point(0, 0);
            this.ItemForOffCutLabelPrinter.Name = "ItemForOffCutLabelPrinter";
            this.ItemForOffCutLabelPrinter.Size = new System.Drawing.Size(255, 41);
            this.ItemForOffCutLabelPrinter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForOffCutLabelPrinter.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOffCutLabelPrinter.TextSize = new System.Drawing.Size(250, 14);
            this.ItemForOffCutLabelPrinter.TextToControlDistance = 3;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(255, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 376);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabelPrinterQueueIPAddress
            // 
            this.LabelPrinterQueueIPAddress.Control = this.LabelPrinterQueueIPAddresstextEdit;
            this.LabelPrinterQueueIPAddress.Location = new System.Drawing.Point(0, 41);
            this.LabelPrinterQueueIPAddress.Name = "LabelPrinterQueueIPAddress";
            this.LabelPrinterQueueIPAddress.Size = new System.Drawing.Size(255, 41);
            this.LabelPrinterQueueIPAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabelPrinterQueueIPAddress.TextSize = new System.Drawing.Size(251, 14);
            // 
            // LabelScanInStoreAutoPrintTag
            // 
            this.LabelScanInStoreAutoPrintTag.Control = this.ScanInStoreAutoPrintTagCheckEdit;
            this.LabelScanInStoreAutoPrintTag.Location = new System.Drawing.Point(265, 41);
            this.LabelScanInStoreAutoPrintTag.Name = "LabelScanInStoreAutoPrintTag";
            this.LabelScanInStoreAutoPrintTag.Size = new System.Drawing.Size(276, 22);
            this.LabelScanInStoreAutoPrintTag.TextSize = new System.Drawing.Size(251, 14);
            // 
            // simpleSeparator21
            // 
            this.simpleSeparator21.AllowHotTrack = false;
            this.simpleSeparator21.Location = new System.Drawing.Point(265, 63);
            this.simpleSeparator21.Name = "simpleSeparator21";
            this.simpleSeparator21.Size = new System.Drawing.Size(276, 1);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(265, 64);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(276, 312);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OffcutOptimizeSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "OffcutOptimizeSettingControl";
            this.Size = new System.Drawing.Size(1269, 647);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ScanInStoreAutoPrintTagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutLabelReportLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutLabelPrinterComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawRadiusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardTopEdgeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardBottomEdgeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardLeftEdgeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardRightEdgeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutSizeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallStripValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSplitSawFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvContainParamCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsLockOutStorageCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateSawFolderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMergeBoardReportCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReuseOptimizationSelectOffcutCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvIsTableHeaderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombineCsvCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomOptimizationValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StayInStoreDataClearTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinuteTimeOutTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffcutMaxUseCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSVPartsSawPictureUpiColumnTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombinationScanOffCutCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppManualScanInStoreCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppIsContinuousScanInStoreCheckEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffcutOutorInStoreHintTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffcutOutorInStoreHintWinFormWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffcutOutorInStoreHintWinFormHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOffcutOutorInStoreHintWinFormFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsBatchPlanNoOutStorecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrinterQueueIPAddresstextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVirtualOffcutSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptimizeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomOptimizationValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCSVPartsSawPictureUpiColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsLockOutStorageCheckEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStayInStoreDataClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinuteTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForImportFileCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffcutMaxUseCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvContainParamCheckEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReuseOptimizationSelectOffcutCheckEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvIsTableHeaderCheckEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombineCsvCheckEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSplitSawFileCheckEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainMaterialCheckEditLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelGenerateSawFolderCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMergeBoardReportCheckEditLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVirtualOffcutSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupArithmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardBottomEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardRightEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmallStripValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardTopEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardLeftEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOffcutScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCombinationScanOffCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppManualScanInStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppIsContinuousScanInStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffcutOutorInStoreHintTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffcutOutorInStoreHintWinFormWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffcutOutorInStoreHintWinFormHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOffcutOutorInStoreHintWinFormFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsBatchPlanNoOutStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOffcutLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutLabelReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutLabelPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelPrinterQueueIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelScanInStoreAutoPrintTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptimizeSetting;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupArithmetic;

        public DevExpress.XtraLayout.LayoutControlItem ItemForOptimizationType;
        public DevExpress.XtraLayout.LayoutControlItem ItemForCustomOptimizationValue;
        public DevExpress.XtraLayout.LayoutControlItem ItemForStayInStoreDataClear;
        public DevExpress.XtraLayout.LayoutControlItem ItemForMinuteTimeOut;
        public DevExpress.XtraLayout.LayoutControlItem ItemForOffcutMaxUseCount;
        public DevExpress.XtraLayout.LayoutControlItem ItemForCSVPartsSawPictureUpiColumn;
        public DevExpress.XtraLayout.LayoutControlItem ItemForImportFileCode;
        public DevExpress.XtraLayout.LayoutControlItem IsLockOutStorageCheckEditLabel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        public DevExpress.XtraEditors.CheckEdit IsSplitSawFileCheckEdit;
        public DevExpress.XtraEditors.CheckEdit CsvContainParamCheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsLockOutStorageCheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsGenerateSawFolderCheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsMergeBoardReportCheckEdit;
        public DevExpress.XtraEditors.CheckEdit ReuseOptimizationSelectOffcutCheckEdit;
        public DevExpress.XtraEditors.CheckEdit CsvIsTableHeaderCheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsCombineCsvCheckEdit;
        public DevExpress.XtraEditors.CheckEdit IsRemainMaterialCheckEdit;

        public DevExpress.XtraLayout.LayoutControlItem ItemForSawRadius;
        public DevExpress.XtraLayout.LayoutControlItem ItemForBoardTopEdge;
        public DevExpress.XtraLayout.LayoutControlItem ItemForBoardBottomEdge;
        public DevExpress.XtraLayout.LayoutControlItem ItemForBoardLeftEdge;
        public DevExpress.XtraLayout.LayoutControlItem ItemForBoardRightEdge;
        public DevExpress.XtraLayout.LayoutControlItem ItemForOffCutSize;
        public DevExpress.XtraLayout.LayoutControlItem ItemForSmallStripValue;

        public DevExpress.XtraEditors.TextEdit SawRadiusTextEdit;
        public DevExpress.XtraEditors.TextEdit BoardTopEdgeTextEdit;
        public DevExpress.XtraEditors.TextEdit BoardBottomEdgeTextEdit;
        public DevExpress.XtraEditors.TextEdit BoardLeftEdgeTextEdit;
        public DevExpress.XtraEditors.TextEdit BoardRightEdgeTextEdit;
        public DevExpress.XtraEditors.TextEdit OffCutSizeTextEdit;
        public DevExpress.XtraEditors.TextEdit SmallStripValueTextEdit;

        public DevExpress.XtraEditors.LookUpEdit OptimizationTypeLookUpEdit;
        public DevExpress.XtraEditors.TextEdit CustomOptimizationValueTextEdit;
        public DevExpress.XtraEditors.TextEdit StayInStoreDataClearTextEdit;
        public DevExpress.XtraEditors.TextEdit MinuteTimeOutTextEdit;
        public DevExpress.XtraEditors.TextEdit OffcutMaxUseCountTextEdit;
        public DevExpress.XtraEditors.TextEdit CSVPartsSawPictureUpiColumnTextEdit;
        public DevExpress.XtraEditors.LookUpEdit ImportFileCodeLookUpEdit;

        public DevExpress.XtraEditors.CheckEdit IsCombinationScanOffCutCheckEdit;
        public DevExpress.XtraEditors.CheckEdit AppManualScanInStoreCheckEdit;
        public DevExpress.XtraEditors.LookUpEdit OffCutLabelReportLookUpEdit;
        public DevExpress.XtraEditors.ComboBoxEdit OffCutLabelPrinterComboBoxEdit;
        public DevExpress.XtraLayout.LayoutControlItem ItemForOffCutLabelReport;
        public DevExpress.XtraLayout.LayoutControlItem ItemForOffCutLabelPrinter;
        public DevExpress.XtraEditors.CheckEdit ScanInStoreAutoPrintTagCheckEdit;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOffcutLabel;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOffcutScan;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        public DevExpress.XtraLayout.LayoutControlItem LabelGenerateSawFolderCheckEdit1;
        public DevExpress.XtraLayout.LayoutControlItem IsMergeBoardReportCheckEditLabel1;
        public DevExpress.XtraLayout.LayoutControlItem IsRemainMaterialCheckEditLabel1;
        public DevExpress.XtraLayout.LayoutControlItem CsvContainParamCheckEditLabel;
        public DevExpress.XtraLayout.LayoutControlItem ReuseOptimizationSelectOffcutCheckEditLabel;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator13;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator16;
        public DevExpress.XtraLayout.LayoutControlItem IsSplitSawFileCheckEditLabel;
        public DevExpress.XtraLayout.LayoutControlItem CsvIsTableHeaderCheckEditLabel;
        public DevExpress.XtraLayout.LayoutControlItem IsCombineCsvCheckEditLabel;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator17;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator18;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator19;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        public DevExpress.XtraEditors.TextEdit textEditVirtualOffcutSize;
        public DevExpress.XtraLayout.LayoutControlItem ItemForVirtualOffcutSize;
        public DevExpress.XtraLayout.LayoutControlItem IsCombinationScanOffCut;
        public DevExpress.XtraLayout.LayoutControlItem AppManualScanInStore;
        public DevExpress.XtraLayout.LayoutControlItem LabelScanInStoreAutoPrintTag;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        public DevExpress.XtraEditors.CheckEdit AppIsContinuousScanInStoreCheckEdit1;
        public DevExpress.XtraLayout.LayoutControlItem AppIsContinuousScanInStore;
        public DevExpress.XtraEditors.TextEdit LabelPrinterQueueIPAddresstextEdit;
        public DevExpress.XtraLayout.LayoutControlItem LabelPrinterQueueIPAddress;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        public DevExpress.XtraLayout.LayoutControlItem OffcutOutorInStoreHintTime;
        public DevExpress.XtraEditors.TextEdit textEditOffcutOutorInStoreHintTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        public DevExpress.XtraEditors.TextEdit textEditOffcutOutorInStoreHintWinFormWidth;
        public DevExpress.XtraEditors.TextEdit textEditOffcutOutorInStoreHintWinFormHeight;
        public DevExpress.XtraEditors.TextEdit textEditOffcutOutorInStoreHintWinFormFontSize;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffcutOutorInStoreHintWinFormWidth;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffcutOutorInStoreHintWinFormHeight;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItemOffcutOutorInStoreHintWinFormFontSize;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        public DevExpress.XtraLayout.LayoutControlItem ItemForIsBatchPlanNoOutStore;
        public DevExpress.XtraEditors.CheckEdit IsBatchPlanNoOutStorecheckEdit;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator22;

        private void IsCombinationScanOffCutCheckEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            var p = sender as DevExpress.XtraEditors.CheckEdit;
            if (p!=null)
            {
                if (p.Checked == true)
                {
                    if (p != IsBatchPlanNoOutStorecheckEdit)
                    {
                        IsBatchPlanNoOutStorecheckEdit.Checked = false;
                    }


                }
            }
           
        }

        private void checkEdit1_CheckedChanged(object sender, System.EventArgs e)
        {
            var p = sender as DevExpress.XtraEditors.CheckEdit;
            if (p != null)
            {
                if (p.Checked == true)
                {
                    if (p!= IsCombinationScanOffCutCheckEdit)
                    {
                        IsCombinationScanOffCutCheckEdit.Checked = false;
                    }


                }
            }
        }
    }
}
