using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Fentavan.iShare.Client.Core;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using System.Runtime.InteropServices;
using Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting
{
    /// <summary>
    /// 余料优化设置
    /// </summary>
    public partial class OffCutOptimizeSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Builds all five tabs. Each tab has its own ribbon and Save handler, and the last tab has
        /// Add and Delete too. Every editor uses ribbonControl as its menu manager, even the
        /// editors placed on other tabs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            SawFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            batSave = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            CsvFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            NoOptimizationPartPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            AutoOptimizationPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            JumpQueuePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            ReadSawPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            SawMinTimePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            SawMinMatPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            SawMeanPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            CSVTaskOptimizeFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupOtherPath = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForSawFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupOptimizePath = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForCsvFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForNoOptimizationPartPath = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForReadSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupParamPath = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForSawMinTimePath = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForSawMinMatPath = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForSawMeanPath = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroupAutoOptimizePath = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForAutoOptimizationPath = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForJumpQueuePath = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupTaskPath = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForCSVTaskOptimizeFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl6 = new DevExpress.XtraDataLayout.DataLayoutControl();
            AutoOptimizationParamLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            bindingSource6 = new System.Windows.Forms.BindingSource(components);
            AutoOptimizationSawParamLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            AutoOptimizationTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            IsUseBoardAutoOptimizationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            AutoOptimizationFactoryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            OptimizationOutTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            OptimizationIntervalTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            IsMultipleParametersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            MultipleParameterYieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            RetryCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForAutoOptimizationParam = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForOptimizationOutTime = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsUseBoardAutoOptimization = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForAutoOptimizationSawParam = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForAutoOptimizationType = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForAutoOptimizationFactory = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForOptimizationIntervalTime = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForMultipleParameterYield = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForRetryCount = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ItemForIsMultipleParameters = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            ribbonControl5 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barSave6 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl7 = new DevExpress.XtraDataLayout.DataLayoutControl();
            CSVTaskOptimizationOutTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            bindingSource7 = new System.Windows.Forms.BindingSource(components);
            CSVTaskOptimizationIntervalTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            TotalUtilizationTextEdit = new DevExpress.XtraEditors.TextEdit();
            StackcuttingTextEdit = new DevExpress.XtraEditors.TextEdit();
            IsAutoConfirmCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForCSVTaskOptimizationOutTime = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCSVTaskOptimizationIntervalTime = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForTotalUtilization = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForStackcutting = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            ItemForIsAutoConfirm = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            ribbonControl6 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barSave7 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage8 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl8 = new DevExpress.XtraDataLayout.DataLayoutControl();
            GridViewOptimizeParamSetting = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ribbonControl7 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barSave8 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            barAdd = new DevExpress.XtraBars.BarButtonItem();
            barDelete = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage9 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            offcutOptimizeSettingControl1 = new OffcutOptimizeSettingControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barSave2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            SawRadiusTextEdit = new DevExpress.XtraEditors.TextEdit();
            BoardTopEdgeTextEdit = new DevExpress.XtraEditors.TextEdit();
            BoardBottomEdgeTextEdit = new DevExpress.XtraEditors.TextEdit();
            BoardLeftEdgeTextEdit = new DevExpress.XtraEditors.TextEdit();
            BoardRightEdgeTextEdit = new DevExpress.XtraEditors.TextEdit();
            OffCutSizeTextEdit = new DevExpress.XtraEditors.TextEdit();
            OptimizationTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            OffCutLabelReportLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            CustomOptimizationValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            IsSplitSawFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            SmallStripValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            StayInStoreDataClearTextEdit = new DevExpress.XtraEditors.TextEdit();
            MinuteTimeOutTextEdit = new DevExpress.XtraEditors.TextEdit();
            CsvContainParamCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsLockOutStorageCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsGenerateSawFolderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsMergeBoardReportCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            OffcutMaxUseCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            OffCutLabelPrinterComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ReuseOptimizationSelectOffcutCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ScanInStoreAutoPrintTagCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            CSVPartsSawPictureUpiColumnTextEdit = new DevExpress.XtraEditors.TextEdit();
            CsvIsTableHeaderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsCombineCsvCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsRemainMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsCombinationScanOffCutCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            AppManualScanInStoreCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ImportFileCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupOptimizeSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForOptimizationType = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCustomOptimizationValue = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForImportFileCode = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCSVPartsSawPictureUpiColumn = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForStayInStoreDataClear = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForMinuteTimeOut = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCsvIsTableHeader = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsCombineCsv = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsRemainMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCsvContainParam = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsLockOutStorage = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsGenerateSawFolder = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsMergeBoardReport = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsSplitSawFile = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForReuseOptimizationSelectOffcut = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForOffcutMaxUseCount = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupOffcutLabel = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForOffCutLabelReport = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForOffCutLabelPrinter = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForScanInStoreAutoPrintTag = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupOffcutScan = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForIsCombinationScanOffCut = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForAppManualScanInStore = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupArithmetic = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForSawRadius = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForBoardTopEdge = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForBoardBottomEdge = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForBoardLeftEdge = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForBoardRightEdge = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForOffCutSize = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForSmallStripValue = new DevExpress.XtraLayout.LayoutControlItem();
            bindingSource2 = new System.Windows.Forms.BindingSource(components);
            barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SawFilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CsvFilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NoOptimizationPartPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(JumpQueuePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ReadSawPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SawMinTimePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SawMinMatPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SawMeanPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CSVTaskOptimizeFilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOtherPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCsvFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForNoOptimizationPartPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForReadSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupParamPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawMinTimePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawMinMatPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawMeanPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupAutoOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForJumpQueuePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupTaskPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCSVTaskOptimizeFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl6)).BeginInit();
            dataLayoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationParamLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationSawParamLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsUseBoardAutoOptimizationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationFactoryLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OptimizationOutTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OptimizationIntervalTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsMultipleParametersCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MultipleParameterYieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RetryCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOptimizationOutTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsUseBoardAutoOptimization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationSawParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOptimizationIntervalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMultipleParameterYield)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForRetryCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsMultipleParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl5)).BeginInit();
            xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl7)).BeginInit();
            dataLayoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CSVTaskOptimizationOutTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CSVTaskOptimizationIntervalTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TotalUtilizationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StackcuttingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsAutoConfirmCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCSVTaskOptimizationOutTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCSVTaskOptimizationIntervalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTotalUtilization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForStackcutting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsAutoConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl6)).BeginInit();
            xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl8)).BeginInit();
            dataLayoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GridViewOptimizeParamSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl7)).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).BeginInit();
            dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SawRadiusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BoardTopEdgeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BoardBottomEdgeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BoardLeftEdgeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BoardRightEdgeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OffCutSizeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OptimizationTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OffCutLabelReportLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CustomOptimizationValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsSplitSawFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SmallStripValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(StayInStoreDataClearTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MinuteTimeOutTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CsvContainParamCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsLockOutStorageCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsGenerateSawFolderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsMergeBoardReportCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OffcutMaxUseCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OffCutLabelPrinterComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ReuseOptimizationSelectOffcutCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ScanInStoreAutoPrintTagCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CSVPartsSawPictureUpiColumnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CsvIsTableHeaderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsCombineCsvCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsRemainMaterialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsCombinationScanOffCutCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AppManualScanInStoreCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImportFileCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOptimizeSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOptimizationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCustomOptimizationValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForImportFileCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCSVPartsSawPictureUpiColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForStayInStoreDataClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMinuteTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCsvIsTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsCombineCsv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsRemainMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCsvContainParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsLockOutStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsGenerateSawFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsMergeBoardReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsSplitSawFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForReuseOptimizationSelectOffcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOffcutMaxUseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOffcutLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOffCutLabelReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOffCutLabelPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForScanInStoreAutoPrintTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOffcutScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsCombinationScanOffCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAppManualScanInStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupArithmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBoardTopEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBoardBottomEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBoardLeftEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBoardRightEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOffCutSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSmallStripValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl1.Size = new System.Drawing.Size(1160, 775);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage2, xtraTabPage1, xtraTabPage6, xtraTabPage7, xtraTabPage8 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(dataLayoutControl1);
            xtraTabPage1.Controls.Add(ribbonControl);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1158, 751);
            xtraTabPage1.Text = "xtraTabPage1";
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(SawFilePathTextEdit);
            dataLayoutControl1.Controls.Add(CsvFilePathTextEdit);
            dataLayoutControl1.Controls.Add(NoOptimizationPartPathTextEdit);
            dataLayoutControl1.Controls.Add(AutoOptimizationPathTextEdit);
            dataLayoutControl1.Controls.Add(JumpQueuePathTextEdit);
            dataLayoutControl1.Controls.Add(ReadSawPathTextEdit);
            dataLayoutControl1.Controls.Add(SawMinTimePathTextEdit);
            dataLayoutControl1.Controls.Add(SawMinMatPathTextEdit);
            dataLayoutControl1.Controls.Add(SawMeanPathTextEdit);
            dataLayoutControl1.Controls.Add(CSVTaskOptimizeFilePathTextEdit);
            dataLayoutControl1.DataSource = bindingSource1;
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1242, 484, 650, 400);
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1158, 720);
            dataLayoutControl1.TabIndex = 2;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SawFilePathTextEdit
            // 
            SawFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "SawFilePath", true));
            SawFilePathTextEdit.Location = new System.Drawing.Point(14, 179);
            SawFilePathTextEdit.MenuManager = ribbonControl;
            SawFilePathTextEdit.Name = "SawFilePathTextEdit";
            SawFilePathTextEdit.Size = new System.Drawing.Size(283, 20);
            SawFilePathTextEdit.StyleController = dataLayoutControl1;
            SawFilePathTextEdit.TabIndex = 15;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel.OffcutOptimizePathViewModel);
            // 
            // ribbonControl
            // 
            ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ExpandCollapseItem.Id = 0;
            ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl.ExpandCollapseItem, ribbonControl.SearchEditItem, batSave, barButtonItem1 });
            ribbonControl.Location = new System.Drawing.Point(0, 0);
            ribbonControl.MaxItemId = 14;
            ribbonControl.Name = "ribbonControl";
            ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl.Size = new System.Drawing.Size(1158, 31);
            ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // batSave
            // 
            batSave.Caption = "Save";
            batSave.Id = 12;
            batSave.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            batSave.ImageOptions.ImageUri.Uri = "Save";
            batSave.Name = "batSave";
            batSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(batSave_ItemClick);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 13;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(batSave);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // CsvFilePathTextEdit
            // 
            CsvFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "CsvFilePath", true));
            CsvFilePathTextEdit.Location = new System.Drawing.Point(325, 52);
            CsvFilePathTextEdit.MenuManager = ribbonControl;
            CsvFilePathTextEdit.Name = "CsvFilePathTextEdit";
            CsvFilePathTextEdit.Size = new System.Drawing.Size(272, 20);
            CsvFilePathTextEdit.StyleController = dataLayoutControl1;
            CsvFilePathTextEdit.TabIndex = 16;
            // 
            // NoOptimizationPartPathTextEdit
            // 
            NoOptimizationPartPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "NoOptimizationPartPath", true));
            NoOptimizationPartPathTextEdit.Location = new System.Drawing.Point(325, 93);
            NoOptimizationPartPathTextEdit.MenuManager = ribbonControl;
            NoOptimizationPartPathTextEdit.Name = "NoOptimizationPartPathTextEdit";
            NoOptimizationPartPathTextEdit.Size = new System.Drawing.Size(272, 20);
            NoOptimizationPartPathTextEdit.StyleController = dataLayoutControl1;
            NoOptimizationPartPathTextEdit.TabIndex = 17;
            // 
            // AutoOptimizationPathTextEdit
            // 
            AutoOptimizationPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "AutoOptimizationPath", true));
            AutoOptimizationPathTextEdit.Location = new System.Drawing.Point(14, 52);
            AutoOptimizationPathTextEdit.MenuManager = ribbonControl;
            AutoOptimizationPathTextEdit.Name = "AutoOptimizationPathTextEdit";
            AutoOptimizationPathTextEdit.Size = new System.Drawing.Size(283, 20);
            AutoOptimizationPathTextEdit.StyleController = dataLayoutControl1;
            AutoOptimizationPathTextEdit.TabIndex = 18;
            // 
            // JumpQueuePathTextEdit
            // 
            JumpQueuePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "JumpQueuePath", true));
            JumpQueuePathTextEdit.Location = new System.Drawing.Point(14, 93);
            JumpQueuePathTextEdit.MenuManager = ribbonControl;
            JumpQueuePathTextEdit.Name = "JumpQueuePathTextEdit";
            JumpQueuePathTextEdit.Size = new System.Drawing.Size(283, 20);
            JumpQueuePathTextEdit.StyleController = dataLayoutControl1;
            JumpQueuePathTextEdit.TabIndex = 19;
            // 
            // ReadSawPathTextEdit
            // 
            ReadSawPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "ReadSawPath", true));
            ReadSawPathTextEdit.Location = new System.Drawing.Point(325, 134);
            ReadSawPathTextEdit.MenuManager = ribbonControl;
            ReadSawPathTextEdit.Name = "ReadSawPathTextEdit";
            ReadSawPathTextEdit.Size = new System.Drawing.Size(272, 20);
            ReadSawPathTextEdit.StyleController = dataLayoutControl1;
            ReadSawPathTextEdit.TabIndex = 20;
            // 
            // SawMinTimePathTextEdit
            // 
            SawMinTimePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "SawMinTimePath", true));
            SawMinTimePathTextEdit.Location = new System.Drawing.Point(625, 134);
            SawMinTimePathTextEdit.MenuManager = ribbonControl;
            SawMinTimePathTextEdit.Name = "SawMinTimePathTextEdit";
            SawMinTimePathTextEdit.Size = new System.Drawing.Size(261, 20);
            SawMinTimePathTextEdit.StyleController = dataLayoutControl1;
            SawMinTimePathTextEdit.TabIndex = 22;
            // 
            // SawMinMatPathTextEdit
            // 
            SawMinMatPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "SawMinMatPath", true));
            SawMinMatPathTextEdit.Location = new System.Drawing.Point(625, 52);
            SawMinMatPathTextEdit.MenuManager = ribbonControl;
            SawMinMatPathTextEdit.Name = "SawMinMatPathTextEdit";
            SawMinMatPathTextEdit.Size = new System.Drawing.Size(261, 20);
            SawMinMatPathTextEdit.StyleController = dataLayoutControl1;
            SawMinMatPathTextEdit.TabIndex = 23;
            // 
            // SawMeanPathTextEdit
            // 
            SawMeanPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "SawMeanPath", true));
            SawMeanPathTextEdit.Location = new System.Drawing.Point(625, 93);
            SawMeanPathTextEdit.MenuManager = ribbonControl;
            SawMeanPathTextEdit.Name = "SawMeanPathTextEdit";
            SawMeanPathTextEdit.Size = new System.Drawing.Size(261, 20);
            SawMeanPathTextEdit.StyleController = dataLayoutControl1;
            SawMeanPathTextEdit.TabIndex = 24;
            // 
            // CSVTaskOptimizeFilePathTextEdit
            // 
            CSVTaskOptimizeFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource1, "CSVTaskOptimizeFilePath", true));
            CSVTaskOptimizeFilePathTextEdit.Location = new System.Drawing.Point(14, 265);
            CSVTaskOptimizeFilePathTextEdit.MenuManager = ribbonControl;
            CSVTaskOptimizeFilePathTextEdit.Name = "CSVTaskOptimizeFilePathTextEdit";
            CSVTaskOptimizeFilePathTextEdit.Size = new System.Drawing.Size(283, 20);
            CSVTaskOptimizeFilePathTextEdit.StyleController = dataLayoutControl1;
            CSVTaskOptimizeFilePathTextEdit.TabIndex = 25;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupOtherPath, layoutControlGroupOptimizePath, layoutControlGroupParamPath, emptySpaceItem2, layoutControlGroupAutoOptimizePath, layoutControlGroup3, layoutControlGroupTaskPath, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1158, 720);
            Root.TextVisible = false;
            // 
            // layoutControlGroupOtherPath
            // 
            layoutControlGroupOtherPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForSawFilePath });
            layoutControlGroupOtherPath.Location = new System.Drawing.Point(0, 127);
            layoutControlGroupOtherPath.Name = "layoutControlGroupOtherPath";
            layoutControlGroupOtherPath.Size = new System.Drawing.Size(311, 86);
            // 
            // ItemForSawFilePath
            // 
            ItemForSawFilePath.Control = SawFilePathTextEdit;
            ItemForSawFilePath.Location = new System.Drawing.Point(0, 0);
            ItemForSawFilePath.Name = "ItemForSawFilePath";
            ItemForSawFilePath.Size = new System.Drawing.Size(287, 41);
            ItemForSawFilePath.Text = "Saw File Path";
            ItemForSawFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForSawFilePath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // layoutControlGroupOptimizePath
            // 
            layoutControlGroupOptimizePath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForCsvFilePath, ItemForNoOptimizationPartPath, ItemForReadSawPath });
            layoutControlGroupOptimizePath.Location = new System.Drawing.Point(311, 0);
            layoutControlGroupOptimizePath.Name = "layoutControlGroupOptimizePath";
            layoutControlGroupOptimizePath.Size = new System.Drawing.Size(300, 213);
            // 
            // ItemForCsvFilePath
            // 
            ItemForCsvFilePath.Control = CsvFilePathTextEdit;
            ItemForCsvFilePath.Location = new System.Drawing.Point(0, 0);
            ItemForCsvFilePath.Name = "ItemForCsvFilePath";
            ItemForCsvFilePath.Size = new System.Drawing.Size(276, 41);
            ItemForCsvFilePath.Text = "Csv File Path";
            ItemForCsvFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForCsvFilePath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForNoOptimizationPartPath
            // 
            ItemForNoOptimizationPartPath.Control = NoOptimizationPartPathTextEdit;
            ItemForNoOptimizationPartPath.Location = new System.Drawing.Point(0, 41);
            ItemForNoOptimizationPartPath.Name = "ItemForNoOptimizationPartPath";
            ItemForNoOptimizationPartPath.Size = new System.Drawing.Size(276, 41);
            ItemForNoOptimizationPartPath.Text = "No Optimization Part Path";
            ItemForNoOptimizationPartPath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForNoOptimizationPartPath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForReadSawPath
            // 
            ItemForReadSawPath.Control = ReadSawPathTextEdit;
            ItemForReadSawPath.Location = new System.Drawing.Point(0, 82);
            ItemForReadSawPath.Name = "ItemForReadSawPath";
            ItemForReadSawPath.Size = new System.Drawing.Size(276, 86);
            ItemForReadSawPath.Text = "Read Saw Path";
            ItemForReadSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForReadSawPath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // layoutControlGroupParamPath
            // 
            layoutControlGroupParamPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForSawMinTimePath, ItemForSawMinMatPath, ItemForSawMeanPath });
            layoutControlGroupParamPath.Location = new System.Drawing.Point(611, 0);
            layoutControlGroupParamPath.Name = "layoutControlGroupParamPath";
            layoutControlGroupParamPath.Size = new System.Drawing.Size(289, 213);
            // 
            // ItemForSawMinTimePath
            // 
            ItemForSawMinTimePath.Control = SawMinTimePathTextEdit;
            ItemForSawMinTimePath.Location = new System.Drawing.Point(0, 82);
            ItemForSawMinTimePath.Name = "ItemForSawMinTimePath";
            ItemForSawMinTimePath.Size = new System.Drawing.Size(265, 86);
            ItemForSawMinTimePath.Text = "Saw Min Time Path";
            ItemForSawMinTimePath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForSawMinTimePath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForSawMinMatPath
            // 
            ItemForSawMinMatPath.Control = SawMinMatPathTextEdit;
            ItemForSawMinMatPath.Location = new System.Drawing.Point(0, 0);
            ItemForSawMinMatPath.Name = "ItemForSawMinMatPath";
            ItemForSawMinMatPath.Size = new System.Drawing.Size(265, 41);
            ItemForSawMinMatPath.Text = "Saw Min Mat Path";
            ItemForSawMinMatPath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForSawMinMatPath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForSawMeanPath
            // 
            ItemForSawMeanPath.Control = SawMeanPathTextEdit;
            ItemForSawMeanPath.Location = new System.Drawing.Point(0, 41);
            ItemForSawMeanPath.Name = "ItemForSawMeanPath";
            ItemForSawMeanPath.Size = new System.Drawing.Size(265, 41);
            ItemForSawMeanPath.Text = "Saw Mean Path";
            ItemForSawMeanPath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForSawMeanPath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(311, 213);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(589, 86);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupAutoOptimizePath
            // 
            layoutControlGroupAutoOptimizePath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForAutoOptimizationPath, ItemForJumpQueuePath });
            layoutControlGroupAutoOptimizePath.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupAutoOptimizePath.Name = "layoutControlGroupAutoOptimizePath";
            layoutControlGroupAutoOptimizePath.Size = new System.Drawing.Size(311, 127);
            // 
            // ItemForAutoOptimizationPath
            // 
            ItemForAutoOptimizationPath.Control = AutoOptimizationPathTextEdit;
            ItemForAutoOptimizationPath.Location = new System.Drawing.Point(0, 0);
            ItemForAutoOptimizationPath.Name = "ItemForAutoOptimizationPath";
            ItemForAutoOptimizationPath.Size = new System.Drawing.Size(287, 41);
            ItemForAutoOptimizationPath.Text = "Auto Optimization Path";
            ItemForAutoOptimizationPath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForAutoOptimizationPath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // ItemForJumpQueuePath
            // 
            ItemForJumpQueuePath.Control = JumpQueuePathTextEdit;
            ItemForJumpQueuePath.Location = new System.Drawing.Point(0, 41);
            ItemForJumpQueuePath.Name = "ItemForJumpQueuePath";
            ItemForJumpQueuePath.Size = new System.Drawing.Size(287, 41);
            ItemForJumpQueuePath.Text = "Jump Queue Path";
            ItemForJumpQueuePath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForJumpQueuePath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.AllowDrawBackground = false;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Location = new System.Drawing.Point(0, 299);
            layoutControlGroup3.Name = "autoGeneratedGroup0";
            layoutControlGroup3.Size = new System.Drawing.Size(1158, 421);
            // 
            // layoutControlGroupTaskPath
            // 
            layoutControlGroupTaskPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForCSVTaskOptimizeFilePath });
            layoutControlGroupTaskPath.Location = new System.Drawing.Point(0, 213);
            layoutControlGroupTaskPath.Name = "layoutControlGroupTaskPath";
            layoutControlGroupTaskPath.Size = new System.Drawing.Size(311, 86);
            // 
            // ItemForCSVTaskOptimizeFilePath
            // 
            ItemForCSVTaskOptimizeFilePath.Control = CSVTaskOptimizeFilePathTextEdit;
            ItemForCSVTaskOptimizeFilePath.Location = new System.Drawing.Point(0, 0);
            ItemForCSVTaskOptimizeFilePath.Name = "ItemForCSVTaskOptimizeFilePath";
            ItemForCSVTaskOptimizeFilePath.Size = new System.Drawing.Size(287, 41);
            ItemForCSVTaskOptimizeFilePath.Text = "CSV Task Optimize File Path";
            ItemForCSVTaskOptimizeFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForCSVTaskOptimizeFilePath.TextSize = new System.Drawing.Size(152, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(900, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(258, 299);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage6
            // 
            xtraTabPage6.Controls.Add(dataLayoutControl6);
            xtraTabPage6.Controls.Add(ribbonControl5);
            xtraTabPage6.Name = "xtraTabPage6";
            xtraTabPage6.Size = new System.Drawing.Size(1158, 751);
            xtraTabPage6.Text = "xtraTabPage6";
            // 
            // dataLayoutControl6
            // 
            dataLayoutControl6.Controls.Add(AutoOptimizationParamLookUpEdit);
            dataLayoutControl6.Controls.Add(AutoOptimizationSawParamLookUpEdit);
            dataLayoutControl6.Controls.Add(AutoOptimizationTypeLookUpEdit);
            dataLayoutControl6.Controls.Add(IsUseBoardAutoOptimizationCheckEdit);
            dataLayoutControl6.Controls.Add(AutoOptimizationFactoryLookUpEdit);
            dataLayoutControl6.Controls.Add(OptimizationOutTimeTextEdit);
            dataLayoutControl6.Controls.Add(OptimizationIntervalTimeTextEdit);
            dataLayoutControl6.Controls.Add(IsMultipleParametersCheckEdit);
            dataLayoutControl6.Controls.Add(MultipleParameterYieldTextEdit);
            dataLayoutControl6.Controls.Add(RetryCountTextEdit);
            dataLayoutControl6.DataSource = bindingSource6;
            dataLayoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl6.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl6.Name = "dataLayoutControl6";
            dataLayoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3127, 530, 650, 400);
            dataLayoutControl6.Root = layoutControlGroup8;
            dataLayoutControl6.Size = new System.Drawing.Size(1158, 720);
            dataLayoutControl6.TabIndex = 1;
            dataLayoutControl6.Text = "dataLayoutControl6";
            // 
            // AutoOptimizationParamLookUpEdit
            // 
            AutoOptimizationParamLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "AutoOptimizationParam", true));
            AutoOptimizationParamLookUpEdit.Location = new System.Drawing.Point(12, 29);
            AutoOptimizationParamLookUpEdit.MenuManager = ribbonControl;
            AutoOptimizationParamLookUpEdit.Name = "AutoOptimizationParamLookUpEdit";
            AutoOptimizationParamLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            AutoOptimizationParamLookUpEdit.Properties.NullText = "";
            AutoOptimizationParamLookUpEdit.Size = new System.Drawing.Size(240, 20);
            AutoOptimizationParamLookUpEdit.StyleController = dataLayoutControl6;
            AutoOptimizationParamLookUpEdit.TabIndex = 4;
            // 
            // bindingSource6
            // 
            bindingSource6.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel.OffCutOptimizationAutoSettingViewModel);
            // 
            // AutoOptimizationSawParamLookUpEdit
            // 
            AutoOptimizationSawParamLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "AutoOptimizationSawParam", true));
            AutoOptimizationSawParamLookUpEdit.Location = new System.Drawing.Point(269, 29);
            AutoOptimizationSawParamLookUpEdit.MenuManager = ribbonControl;
            AutoOptimizationSawParamLookUpEdit.Name = "AutoOptimizationSawParamLookUpEdit";
            AutoOptimizationSawParamLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            AutoOptimizationSawParamLookUpEdit.Properties.NullText = "";
            AutoOptimizationSawParamLookUpEdit.Size = new System.Drawing.Size(242, 20);
            AutoOptimizationSawParamLookUpEdit.StyleController = dataLayoutControl6;
            AutoOptimizationSawParamLookUpEdit.TabIndex = 5;
            // 
            // AutoOptimizationTypeLookUpEdit
            // 
            AutoOptimizationTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "AutoOptimizationType", true));
            AutoOptimizationTypeLookUpEdit.Location = new System.Drawing.Point(528, 29);
            AutoOptimizationTypeLookUpEdit.MenuManager = ribbonControl;
            AutoOptimizationTypeLookUpEdit.Name = "AutoOptimizationTypeLookUpEdit";
            AutoOptimizationTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            AutoOptimizationTypeLookUpEdit.Properties.NullText = "";
            AutoOptimizationTypeLookUpEdit.Size = new System.Drawing.Size(215, 20);
            AutoOptimizationTypeLookUpEdit.StyleController = dataLayoutControl6;
            AutoOptimizationTypeLookUpEdit.TabIndex = 6;
            // 
            // IsUseBoardAutoOptimizationCheckEdit
            // 
            IsUseBoardAutoOptimizationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "IsUseBoardAutoOptimization", true));
            IsUseBoardAutoOptimizationCheckEdit.Location = new System.Drawing.Point(185, 94);
            IsUseBoardAutoOptimizationCheckEdit.MenuManager = ribbonControl;
            IsUseBoardAutoOptimizationCheckEdit.Name = "IsUseBoardAutoOptimizationCheckEdit";
            IsUseBoardAutoOptimizationCheckEdit.Properties.Caption = "";
            IsUseBoardAutoOptimizationCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsUseBoardAutoOptimizationCheckEdit.Size = new System.Drawing.Size(67, 18);
            IsUseBoardAutoOptimizationCheckEdit.StyleController = dataLayoutControl6;
            IsUseBoardAutoOptimizationCheckEdit.TabIndex = 7;
            // 
            // AutoOptimizationFactoryLookUpEdit
            // 
            AutoOptimizationFactoryLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "AutoOptimizationFactory", true));
            AutoOptimizationFactoryLookUpEdit.Location = new System.Drawing.Point(760, 29);
            AutoOptimizationFactoryLookUpEdit.MenuManager = ribbonControl;
            AutoOptimizationFactoryLookUpEdit.Name = "AutoOptimizationFactoryLookUpEdit";
            AutoOptimizationFactoryLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            AutoOptimizationFactoryLookUpEdit.Properties.NullText = "";
            AutoOptimizationFactoryLookUpEdit.Size = new System.Drawing.Size(213, 20);
            AutoOptimizationFactoryLookUpEdit.StyleController = dataLayoutControl6;
            AutoOptimizationFactoryLookUpEdit.TabIndex = 8;
            // 
            // OptimizationOutTimeTextEdit
            // 
            OptimizationOutTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "OptimizationOutTime", true));
            OptimizationOutTimeTextEdit.Location = new System.Drawing.Point(12, 70);
            OptimizationOutTimeTextEdit.MenuManager = ribbonControl;
            OptimizationOutTimeTextEdit.Name = "OptimizationOutTimeTextEdit";
            OptimizationOutTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            OptimizationOutTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            OptimizationOutTimeTextEdit.Properties.Mask.EditMask = "N0";
            OptimizationOutTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            OptimizationOutTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            OptimizationOutTimeTextEdit.Size = new System.Drawing.Size(240, 20);
            OptimizationOutTimeTextEdit.StyleController = dataLayoutControl6;
            OptimizationOutTimeTextEdit.TabIndex = 9;
            // 
            // OptimizationIntervalTimeTextEdit
            // 
            OptimizationIntervalTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "OptimizationIntervalTime", true));
            OptimizationIntervalTimeTextEdit.Location = new System.Drawing.Point(269, 70);
            OptimizationIntervalTimeTextEdit.MenuManager = ribbonControl;
            OptimizationIntervalTimeTextEdit.Name = "OptimizationIntervalTimeTextEdit";
            OptimizationIntervalTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            OptimizationIntervalTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            OptimizationIntervalTimeTextEdit.Properties.Mask.EditMask = "N0";
            OptimizationIntervalTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            OptimizationIntervalTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            OptimizationIntervalTimeTextEdit.Size = new System.Drawing.Size(242, 20);
            OptimizationIntervalTimeTextEdit.StyleController = dataLayoutControl6;
            OptimizationIntervalTimeTextEdit.TabIndex = 10;
            // 
            // IsMultipleParametersCheckEdit
            // 
            IsMultipleParametersCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "IsMultipleParameters", true));
            IsMultipleParametersCheckEdit.Location = new System.Drawing.Point(442, 94);
            IsMultipleParametersCheckEdit.MenuManager = ribbonControl;
            IsMultipleParametersCheckEdit.Name = "IsMultipleParametersCheckEdit";
            IsMultipleParametersCheckEdit.Properties.Caption = "";
            IsMultipleParametersCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsMultipleParametersCheckEdit.Size = new System.Drawing.Size(69, 18);
            IsMultipleParametersCheckEdit.StyleController = dataLayoutControl6;
            IsMultipleParametersCheckEdit.TabIndex = 11;
            // 
            // MultipleParameterYieldTextEdit
            // 
            MultipleParameterYieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "MultipleParameterYield", true));
            MultipleParameterYieldTextEdit.Location = new System.Drawing.Point(528, 70);
            MultipleParameterYieldTextEdit.MenuManager = ribbonControl;
            MultipleParameterYieldTextEdit.Name = "MultipleParameterYieldTextEdit";
            MultipleParameterYieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            MultipleParameterYieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            MultipleParameterYieldTextEdit.Properties.Mask.EditMask = "F";
            MultipleParameterYieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            MultipleParameterYieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            MultipleParameterYieldTextEdit.Size = new System.Drawing.Size(215, 20);
            MultipleParameterYieldTextEdit.StyleController = dataLayoutControl6;
            MultipleParameterYieldTextEdit.TabIndex = 12;
            // 
            // RetryCountTextEdit
            // 
            RetryCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource6, "RetryCount", true));
            RetryCountTextEdit.Location = new System.Drawing.Point(760, 70);
            RetryCountTextEdit.MenuManager = ribbonControl;
            RetryCountTextEdit.Name = "RetryCountTextEdit";
            RetryCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            RetryCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            RetryCountTextEdit.Properties.Mask.EditMask = "N0";
            RetryCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            RetryCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            RetryCountTextEdit.Size = new System.Drawing.Size(213, 20);
            RetryCountTextEdit.StyleController = dataLayoutControl6;
            RetryCountTextEdit.TabIndex = 13;
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup8.GroupBordersVisible = false;
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup10 });
            layoutControlGroup8.Name = "Root";
            layoutControlGroup8.Size = new System.Drawing.Size(1158, 720);
            layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            layoutControlGroup10.AllowDrawBackground = false;
            layoutControlGroup10.GroupBordersVisible = false;
            layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForAutoOptimizationParam, ItemForOptimizationOutTime, ItemForIsUseBoardAutoOptimization, ItemForAutoOptimizationSawParam, ItemForAutoOptimizationType, ItemForAutoOptimizationFactory, ItemForOptimizationIntervalTime, ItemForMultipleParameterYield, ItemForRetryCount, emptySpaceItem3, emptySpaceItem5, emptySpaceItem7, emptySpaceItem6, ItemForIsMultipleParameters, emptySpaceItem8, simpleSeparator1, simpleSeparator2 });
            layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup10.Name = "autoGeneratedGroup0";
            layoutControlGroup10.Size = new System.Drawing.Size(1138, 700);
            // 
            // ItemForAutoOptimizationParam
            // 
            ItemForAutoOptimizationParam.Control = AutoOptimizationParamLookUpEdit;
            ItemForAutoOptimizationParam.Location = new System.Drawing.Point(0, 0);
            ItemForAutoOptimizationParam.Name = "ItemForAutoOptimizationParam";
            ItemForAutoOptimizationParam.Size = new System.Drawing.Size(244, 41);
            ItemForAutoOptimizationParam.Text = "Auto Optimization Param";
            ItemForAutoOptimizationParam.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForAutoOptimizationParam.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ItemForOptimizationOutTime
            // 
            ItemForOptimizationOutTime.Control = OptimizationOutTimeTextEdit;
            ItemForOptimizationOutTime.Location = new System.Drawing.Point(0, 41);
            ItemForOptimizationOutTime.Name = "ItemForOptimizationOutTime";
            ItemForOptimizationOutTime.Size = new System.Drawing.Size(244, 41);
            ItemForOptimizationOutTime.Text = "Optimization Out Time";
            ItemForOptimizationOutTime.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForOptimizationOutTime.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ItemForIsUseBoardAutoOptimization
            // 
            ItemForIsUseBoardAutoOptimization.Control = IsUseBoardAutoOptimizationCheckEdit;
            ItemForIsUseBoardAutoOptimization.Location = new System.Drawing.Point(0, 82);
            ItemForIsUseBoardAutoOptimization.Name = "ItemForIsUseBoardAutoOptimization";
            ItemForIsUseBoardAutoOptimization.Size = new System.Drawing.Size(244, 22);
            ItemForIsUseBoardAutoOptimization.Text = "Is Use Board Auto Optimization";
            ItemForIsUseBoardAutoOptimization.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ItemForAutoOptimizationSawParam
            // 
            ItemForAutoOptimizationSawParam.Control = AutoOptimizationSawParamLookUpEdit;
            ItemForAutoOptimizationSawParam.Location = new System.Drawing.Point(257, 0);
            ItemForAutoOptimizationSawParam.Name = "ItemForAutoOptimizationSawParam";
            ItemForAutoOptimizationSawParam.Size = new System.Drawing.Size(246, 41);
            ItemForAutoOptimizationSawParam.Text = "Auto Optimization Saw Param";
            ItemForAutoOptimizationSawParam.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForAutoOptimizationSawParam.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ItemForAutoOptimizationType
            // 
            ItemForAutoOptimizationType.Control = AutoOptimizationTypeLookUpEdit;
            ItemForAutoOptimizationType.Location = new System.Drawing.Point(516, 0);
            ItemForAutoOptimizationType.Name = "ItemForAutoOptimizationType";
            ItemForAutoOptimizationType.Size = new System.Drawing.Size(219, 41);
            ItemForAutoOptimizationType.Text = "Auto Optimization Type";
            ItemForAutoOptimizationType.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForAutoOptimizationType.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ItemForAutoOptimizationFactory
            // 
            ItemForAutoOptimizationFactory.Control = AutoOptimizationFactoryLookUpEdit;
            ItemForAutoOptimizationFactory.Location = new System.Drawing.Point(748, 0);
            ItemForAutoOptimizationFactory.Name = "ItemForAutoOptimizationFactory";
            ItemForAutoOptimizationFactory.Size = new System.Drawing.Size(217, 41);
            ItemForAutoOptimizationFactory.Text = "Auto Optimization Factory";
            ItemForAutoOptimizationFactory.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForAutoOptimizationFactory.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ItemForOptimizationIntervalTime
            // 
            ItemForOptimizationIntervalTime.Control = OptimizationIntervalTimeTextEdit;
            ItemForOptimizationIntervalTime.Location = new System.Drawing.Point(257, 41);
            ItemForOptimizationIntervalTime.Name = "ItemForOptimizationIntervalTime";
            ItemForOptimizationIntervalTime.Size = new System.Drawing.Size(246, 41);
            ItemForOptimizationIntervalTime.Text = "Optimization Interval Time";
            ItemForOptimizationIntervalTime.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForOptimizationIntervalTime.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ItemForMultipleParameterYield
            // 
            ItemForMultipleParameterYield.Control = MultipleParameterYieldTextEdit;
            ItemForMultipleParameterYield.Location = new System.Drawing.Point(516, 41);
            ItemForMultipleParameterYield.Name = "ItemForMultipleParameterYield";
            ItemForMultipleParameterYield.Size = new System.Drawing.Size(219, 64);
            ItemForMultipleParameterYield.Text = "Multiple Parameter Yield";
            ItemForMultipleParameterYield.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForMultipleParameterYield.TextSize = new System.Drawing.Size(170, 14);
            // 
            // ItemForRetryCount
            // 
            ItemForRetryCount.Control = RetryCountTextEdit;
            ItemForRetryCount.Location = new System.Drawing.Point(748, 41);
            ItemForRetryCount.Name = "ItemForRetryCount";
            ItemForRetryCount.Size = new System.Drawing.Size(217, 64);
            ItemForRetryCount.Text = "Retry Count";
            ItemForRetryCount.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForRetryCount.TextSize = new System.Drawing.Size(170, 14);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 105);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(1138, 595);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(244, 0);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(13, 105);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(735, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(13, 105);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(503, 0);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(13, 105);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsMultipleParameters
            // 
            ItemForIsMultipleParameters.Control = IsMultipleParametersCheckEdit;
            ItemForIsMultipleParameters.Location = new System.Drawing.Point(257, 82);
            ItemForIsMultipleParameters.Name = "ItemForIsMultipleParameters";
            ItemForIsMultipleParameters.Size = new System.Drawing.Size(246, 22);
            ItemForIsMultipleParameters.TextSize = new System.Drawing.Size(170, 14);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(965, 0);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(173, 105);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new System.Drawing.Point(0, 104);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(244, 1);
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new System.Drawing.Point(257, 104);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(246, 1);
            // 
            // ribbonControl5
            // 
            ribbonControl5.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl5.ExpandCollapseItem.Id = 0;
            ribbonControl5.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl5.ExpandCollapseItem, ribbonControl5.SearchEditItem, barSave6, barButtonItem12 });
            ribbonControl5.Location = new System.Drawing.Point(0, 0);
            ribbonControl5.MaxItemId = 14;
            ribbonControl5.Name = "ribbonControl5";
            ribbonControl5.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage7 });
            ribbonControl5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl5.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl5.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl5.Size = new System.Drawing.Size(1158, 31);
            ribbonControl5.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barSave6
            // 
            barSave6.Caption = "Save";
            barSave6.Id = 12;
            barSave6.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            barSave6.ImageOptions.ImageUri.Uri = "Save";
            barSave6.Name = "barSave6";
            barSave6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            barButtonItem12.Caption = "barButtonItem1";
            barButtonItem12.Id = 13;
            barButtonItem12.Name = "barButtonItem12";
            // 
            // ribbonPage7
            // 
            ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup7 });
            ribbonPage7.Name = "ribbonPage7";
            // 
            // ribbonPageGroup7
            // 
            ribbonPageGroup7.ItemLinks.Add(barSave6);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Controls.Add(dataLayoutControl7);
            xtraTabPage7.Controls.Add(ribbonControl6);
            xtraTabPage7.Name = "xtraTabPage7";
            xtraTabPage7.Size = new System.Drawing.Size(1158, 751);
            xtraTabPage7.Text = "xtraTabPage7";
            // 
            // dataLayoutControl7
            // 
            dataLayoutControl7.Controls.Add(CSVTaskOptimizationOutTimeTextEdit);
            dataLayoutControl7.Controls.Add(CSVTaskOptimizationIntervalTimeTextEdit);
            dataLayoutControl7.Controls.Add(TotalUtilizationTextEdit);
            dataLayoutControl7.Controls.Add(StackcuttingTextEdit);
            dataLayoutControl7.Controls.Add(IsAutoConfirmCheckEdit);
            dataLayoutControl7.DataSource = bindingSource7;
            dataLayoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl7.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl7.Name = "dataLayoutControl7";
            dataLayoutControl7.Root = layoutControlGroup11;
            dataLayoutControl7.Size = new System.Drawing.Size(1158, 720);
            dataLayoutControl7.TabIndex = 1;
            dataLayoutControl7.Text = "dataLayoutControl7";
            // 
            // CSVTaskOptimizationOutTimeTextEdit
            // 
            CSVTaskOptimizationOutTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource7, "CSVTaskOptimizationOutTime", true));
            CSVTaskOptimizationOutTimeTextEdit.Location = new System.Drawing.Point(12, 29);
            CSVTaskOptimizationOutTimeTextEdit.MenuManager = ribbonControl;
            CSVTaskOptimizationOutTimeTextEdit.Name = "CSVTaskOptimizationOutTimeTextEdit";
            CSVTaskOptimizationOutTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            CSVTaskOptimizationOutTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            CSVTaskOptimizationOutTimeTextEdit.Properties.Mask.EditMask = "N0";
            CSVTaskOptimizationOutTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            CSVTaskOptimizationOutTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            CSVTaskOptimizationOutTimeTextEdit.Size = new System.Drawing.Size(275, 20);
            CSVTaskOptimizationOutTimeTextEdit.StyleController = dataLayoutControl7;
            CSVTaskOptimizationOutTimeTextEdit.TabIndex = 4;
            // 
            // bindingSource7
            // 
            bindingSource7.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel.OffCutOptimizationCsvTaskSettingViewModel);
            // 
            // CSVTaskOptimizationIntervalTimeTextEdit
            // 
            CSVTaskOptimizationIntervalTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource7, "CSVTaskOptimizationIntervalTime", true));
            CSVTaskOptimizationIntervalTimeTextEdit.Location = new System.Drawing.Point(304, 29);
            CSVTaskOptimizationIntervalTimeTextEdit.MenuManager = ribbonControl;
            CSVTaskOptimizationIntervalTimeTextEdit.Name = "CSVTaskOptimizationIntervalTimeTextEdit";
            CSVTaskOptimizationIntervalTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            CSVTaskOptimizationIntervalTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            CSVTaskOptimizationIntervalTimeTextEdit.Properties.Mask.EditMask = "N0";
            CSVTaskOptimizationIntervalTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            CSVTaskOptimizationIntervalTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            CSVTaskOptimizationIntervalTimeTextEdit.Size = new System.Drawing.Size(250, 20);
            CSVTaskOptimizationIntervalTimeTextEdit.StyleController = dataLayoutControl7;
            CSVTaskOptimizationIntervalTimeTextEdit.TabIndex = 5;
            // 
            // TotalUtilizationTextEdit
            // 
            TotalUtilizationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource7, "TotalUtilization", true));
            TotalUtilizationTextEdit.Location = new System.Drawing.Point(571, 29);
            TotalUtilizationTextEdit.MenuManager = ribbonControl;
            TotalUtilizationTextEdit.Name = "TotalUtilizationTextEdit";
            TotalUtilizationTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            TotalUtilizationTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            TotalUtilizationTextEdit.Properties.Mask.EditMask = "F";
            TotalUtilizationTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TotalUtilizationTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            TotalUtilizationTextEdit.Size = new System.Drawing.Size(251, 20);
            TotalUtilizationTextEdit.StyleController = dataLayoutControl7;
            TotalUtilizationTextEdit.TabIndex = 6;
            // 
            // StackcuttingTextEdit
            // 
            StackcuttingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource7, "Stackcutting", true));
            StackcuttingTextEdit.Location = new System.Drawing.Point(839, 29);
            StackcuttingTextEdit.MenuManager = ribbonControl;
            StackcuttingTextEdit.Name = "StackcuttingTextEdit";
            StackcuttingTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            StackcuttingTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            StackcuttingTextEdit.Properties.Mask.EditMask = "F";
            StackcuttingTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            StackcuttingTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            StackcuttingTextEdit.Size = new System.Drawing.Size(248, 20);
            StackcuttingTextEdit.StyleController = dataLayoutControl7;
            StackcuttingTextEdit.TabIndex = 7;
            // 
            // IsAutoConfirmCheckEdit
            // 
            IsAutoConfirmCheckEdit.Location = new System.Drawing.Point(213, 53);
            IsAutoConfirmCheckEdit.MenuManager = ribbonControl;
            IsAutoConfirmCheckEdit.Name = "IsAutoConfirmCheckEdit";
            IsAutoConfirmCheckEdit.Properties.Caption = "";
            IsAutoConfirmCheckEdit.Size = new System.Drawing.Size(74, 18);
            IsAutoConfirmCheckEdit.StyleController = dataLayoutControl7;
            IsAutoConfirmCheckEdit.TabIndex = 8;
            // 
            // layoutControlGroup11
            // 
            layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup11.GroupBordersVisible = false;
            layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup12 });
            layoutControlGroup11.Name = "layoutControlGroup11";
            layoutControlGroup11.Size = new System.Drawing.Size(1158, 720);
            layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            layoutControlGroup12.AllowDrawBackground = false;
            layoutControlGroup12.GroupBordersVisible = false;
            layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForCSVTaskOptimizationOutTime, ItemForCSVTaskOptimizationIntervalTime, ItemForTotalUtilization, ItemForStackcutting, emptySpaceItem4, emptySpaceItem10, emptySpaceItem11, emptySpaceItem12, ItemForIsAutoConfirm, emptySpaceItem13, emptySpaceItem9, simpleSeparator3 });
            layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup12.Name = "autoGeneratedGroup0";
            layoutControlGroup12.Size = new System.Drawing.Size(1138, 700);
            // 
            // ItemForCSVTaskOptimizationOutTime
            // 
            ItemForCSVTaskOptimizationOutTime.Control = CSVTaskOptimizationOutTimeTextEdit;
            ItemForCSVTaskOptimizationOutTime.Location = new System.Drawing.Point(0, 0);
            ItemForCSVTaskOptimizationOutTime.Name = "ItemForCSVTaskOptimizationOutTime";
            ItemForCSVTaskOptimizationOutTime.Size = new System.Drawing.Size(279, 41);
            ItemForCSVTaskOptimizationOutTime.Text = "CSV Task Optimization Out Time";
            ItemForCSVTaskOptimizationOutTime.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForCSVTaskOptimizationOutTime.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForCSVTaskOptimizationIntervalTime
            // 
            ItemForCSVTaskOptimizationIntervalTime.Control = CSVTaskOptimizationIntervalTimeTextEdit;
            ItemForCSVTaskOptimizationIntervalTime.Location = new System.Drawing.Point(292, 0);
            ItemForCSVTaskOptimizationIntervalTime.Name = "ItemForCSVTaskOptimizationIntervalTime";
            ItemForCSVTaskOptimizationIntervalTime.Size = new System.Drawing.Size(254, 41);
            ItemForCSVTaskOptimizationIntervalTime.Text = "CSV Task Optimization Interval Time";
            ItemForCSVTaskOptimizationIntervalTime.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForCSVTaskOptimizationIntervalTime.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForTotalUtilization
            // 
            ItemForTotalUtilization.Control = TotalUtilizationTextEdit;
            ItemForTotalUtilization.Location = new System.Drawing.Point(559, 0);
            ItemForTotalUtilization.Name = "ItemForTotalUtilization";
            ItemForTotalUtilization.Size = new System.Drawing.Size(255, 41);
            ItemForTotalUtilization.Text = "Total Utilization";
            ItemForTotalUtilization.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForTotalUtilization.TextSize = new System.Drawing.Size(198, 14);
            // 
            // ItemForStackcutting
            // 
            ItemForStackcutting.Control = StackcuttingTextEdit;
            ItemForStackcutting.Location = new System.Drawing.Point(827, 0);
            ItemForStackcutting.Name = "ItemForStackcutting";
            ItemForStackcutting.Size = new System.Drawing.Size(252, 41);
            ItemForStackcutting.Text = "Stackcutting";
            ItemForStackcutting.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForStackcutting.TextSize = new System.Drawing.Size(198, 14);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 64);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(1138, 636);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.Location = new System.Drawing.Point(546, 0);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(13, 41);
            emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.Location = new System.Drawing.Point(814, 0);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(13, 41);
            emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.Location = new System.Drawing.Point(1079, 0);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(59, 64);
            emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsAutoConfirm
            // 
            ItemForIsAutoConfirm.Control = IsAutoConfirmCheckEdit;
            ItemForIsAutoConfirm.Location = new System.Drawing.Point(0, 41);
            ItemForIsAutoConfirm.Name = "ItemForIsAutoConfirm";
            ItemForIsAutoConfirm.Size = new System.Drawing.Size(279, 22);
            ItemForIsAutoConfirm.TextSize = new System.Drawing.Size(198, 14);
            // 
            // emptySpaceItem13
            // 
            emptySpaceItem13.AllowHotTrack = false;
            emptySpaceItem13.Location = new System.Drawing.Point(292, 41);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(787, 23);
            emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new System.Drawing.Point(279, 0);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(13, 64);
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator3
            // 
            simpleSeparator3.AllowHotTrack = false;
            simpleSeparator3.Location = new System.Drawing.Point(0, 63);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new System.Drawing.Size(279, 1);
            // 
            // ribbonControl6
            // 
            ribbonControl6.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl6.ExpandCollapseItem.Id = 0;
            ribbonControl6.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl6.ExpandCollapseItem, ribbonControl6.SearchEditItem, barSave7, barButtonItem14 });
            ribbonControl6.Location = new System.Drawing.Point(0, 0);
            ribbonControl6.MaxItemId = 14;
            ribbonControl6.Name = "ribbonControl6";
            ribbonControl6.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage8 });
            ribbonControl6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl6.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl6.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl6.Size = new System.Drawing.Size(1158, 31);
            ribbonControl6.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barSave7
            // 
            barSave7.Caption = "Save";
            barSave7.Id = 12;
            barSave7.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            barSave7.ImageOptions.ImageUri.Uri = "Save";
            barSave7.Name = "barSave7";
            barSave7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem13_ItemClick);
            // 
            // barButtonItem14
            // 
            barButtonItem14.Caption = "barButtonItem1";
            barButtonItem14.Id = 13;
            barButtonItem14.Name = "barButtonItem14";
            // 
            // ribbonPage8
            // 
            ribbonPage8.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup8 });
            ribbonPage8.Name = "ribbonPage8";
            // 
            // ribbonPageGroup8
            // 
            ribbonPageGroup8.ItemLinks.Add(barSave7);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // xtraTabPage8
            // 
            xtraTabPage8.Controls.Add(dataLayoutControl8);
            xtraTabPage8.Controls.Add(ribbonControl7);
            xtraTabPage8.Name = "xtraTabPage8";
            xtraTabPage8.Size = new System.Drawing.Size(1158, 751);
            xtraTabPage8.Text = "xtraTabPage8";
            // 
            // dataLayoutControl8
            // 
            dataLayoutControl8.Controls.Add(GridViewOptimizeParamSetting);
            dataLayoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl8.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl8.Name = "dataLayoutControl8";
            dataLayoutControl8.Root = layoutControlGroup13;
            dataLayoutControl8.Size = new System.Drawing.Size(1158, 720);
            dataLayoutControl8.TabIndex = 1;
            dataLayoutControl8.Text = "dataLayoutControl8";
            // 
            // GridViewOptimizeParamSetting
            // 
            GridViewOptimizeParamSetting.Location = new System.Drawing.Point(2, 2);
            GridViewOptimizeParamSetting.MainView = gridView1;
            GridViewOptimizeParamSetting.Name = "GridViewOptimizeParamSetting";
            GridViewOptimizeParamSetting.Size = new System.Drawing.Size(1154, 716);
            GridViewOptimizeParamSetting.TabIndex = 79;
            GridViewOptimizeParamSetting.UseEmbeddedNavigator = true;
            GridViewOptimizeParamSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            GridViewOptimizeParamSetting.DataSourceChanged += new System.EventHandler(GridViewOptimizeParamSetting_DataSourceChanged);
            // 
            // gridView1
            // 
            gridView1.GridControl = GridViewOptimizeParamSetting;
            gridView1.Name = "gridView1";
            // 
            // layoutControlGroup13
            // 
            layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup13.GroupBordersVisible = false;
            layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup13.Name = "layoutControlGroup13";
            layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup13.Size = new System.Drawing.Size(1158, 720);
            layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = GridViewOptimizeParamSetting;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1158, 720);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // ribbonControl7
            // 
            ribbonControl7.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl7.ExpandCollapseItem.Id = 0;
            ribbonControl7.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl7.ExpandCollapseItem, ribbonControl7.SearchEditItem, barSave8, barButtonItem16, barAdd, barDelete });
            ribbonControl7.Location = new System.Drawing.Point(0, 0);
            ribbonControl7.MaxItemId = 16;
            ribbonControl7.Name = "ribbonControl7";
            ribbonControl7.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage9 });
            ribbonControl7.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl7.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl7.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl7.Size = new System.Drawing.Size(1158, 31);
            ribbonControl7.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barSave8
            // 
            barSave8.Caption = "Save";
            barSave8.Id = 12;
            barSave8.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            barSave8.ImageOptions.ImageUri.Uri = "Save";
            barSave8.Name = "barSave8";
            barSave8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem15_ItemClick);
            // 
            // barButtonItem16
            // 
            barButtonItem16.Caption = "barButtonItem1";
            barButtonItem16.Id = 13;
            barButtonItem16.Name = "barButtonItem16";
            // 
            // barAdd
            // 
            barAdd.Caption = "Add";
            barAdd.Id = 14;
            barAdd.Name = "barAdd";
            barAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barAdd_ItemClick);
            // 
            // barDelete
            // 
            barDelete.Caption = "Delete";
            barDelete.Id = 15;
            barDelete.Name = "barDelete";
            barDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barDelete_ItemClick);
            // 
            // ribbonPage9
            // 
            ribbonPage9.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup9 });
            ribbonPage9.Name = "ribbonPage9";
            // 
            // ribbonPageGroup9
            // 
            ribbonPageGroup9.ItemLinks.Add(barAdd);
            ribbonPageGroup9.ItemLinks.Add(barDelete);
            ribbonPageGroup9.ItemLinks.Add(barSave8);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(dataLayoutControl2);
            xtraTabPage2.Controls.Add(ribbonControl1);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1158, 751);
            xtraTabPage2.Text = "xtraTabPage2";
            // 
            // dataLayoutControl2
            // 
            dataLayoutControl2.Controls.Add(offcutOptimizeSettingControl1);
            dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl2.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl2.Name = "dataLayoutControl2";
            dataLayoutControl2.Root = layoutControlGroup1;
            dataLayoutControl2.Size = new System.Drawing.Size(1158, 720);
            dataLayoutControl2.TabIndex = 1;
            dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // offcutOptimizeSettingControl1
            // 
            offcutOptimizeSettingControl1.Location = new System.Drawing.Point(2, 2);
            offcutOptimizeSettingControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            offcutOptimizeSettingControl1.Name = "offcutOptimizeSettingControl1";
            offcutOptimizeSettingControl1.Size = new System.Drawing.Size(1772, 699);
            offcutOptimizeSettingControl1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1776, 703);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = offcutOptimizeSettingControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1776, 703);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // ribbonControl1
            // 
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, barSave2, barButtonItem3 });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 14;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage2 });
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(1158, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barSave2
            // 
            barSave2.Caption = "Save";
            barSave2.Id = 12;
            barSave2.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            barSave2.ImageOptions.ImageUri.Uri = "Save";
            barSave2.Name = "barSave2";
            barSave2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barSave2_ItemClick);
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "barButtonItem1";
            barButtonItem3.Id = 13;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup2 });
            ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(barSave2);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // SawRadiusTextEdit
            // 
            SawRadiusTextEdit.Location = new System.Drawing.Point(204, 561);
            SawRadiusTextEdit.MenuManager = ribbonControl;
            SawRadiusTextEdit.Name = "SawRadiusTextEdit";
            SawRadiusTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            SawRadiusTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            SawRadiusTextEdit.Properties.Mask.EditMask = "F";
            SawRadiusTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            SawRadiusTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            SawRadiusTextEdit.Size = new System.Drawing.Size(958, 24);
            SawRadiusTextEdit.TabIndex = 4;
            // 
            // BoardTopEdgeTextEdit
            // 
            BoardTopEdgeTextEdit.Location = new System.Drawing.Point(204, 585);
            BoardTopEdgeTextEdit.MenuManager = ribbonControl;
            BoardTopEdgeTextEdit.Name = "BoardTopEdgeTextEdit";
            BoardTopEdgeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            BoardTopEdgeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            BoardTopEdgeTextEdit.Properties.Mask.EditMask = "F";
            BoardTopEdgeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            BoardTopEdgeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            BoardTopEdgeTextEdit.Size = new System.Drawing.Size(958, 24);
            BoardTopEdgeTextEdit.TabIndex = 5;
            // 
            // BoardBottomEdgeTextEdit
            // 
            BoardBottomEdgeTextEdit.Location = new System.Drawing.Point(204, 609);
            BoardBottomEdgeTextEdit.MenuManager = ribbonControl;
            BoardBottomEdgeTextEdit.Name = "BoardBottomEdgeTextEdit";
            BoardBottomEdgeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            BoardBottomEdgeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            BoardBottomEdgeTextEdit.Properties.Mask.EditMask = "F";
            BoardBottomEdgeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            BoardBottomEdgeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            BoardBottomEdgeTextEdit.Size = new System.Drawing.Size(958, 24);
            BoardBottomEdgeTextEdit.TabIndex = 6;
            // 
            // BoardLeftEdgeTextEdit
            // 
            BoardLeftEdgeTextEdit.Location = new System.Drawing.Point(204, 633);
            BoardLeftEdgeTextEdit.MenuManager = ribbonControl;
            BoardLeftEdgeTextEdit.Name = "BoardLeftEdgeTextEdit";
            BoardLeftEdgeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            BoardLeftEdgeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            BoardLeftEdgeTextEdit.Properties.Mask.EditMask = "F";
            BoardLeftEdgeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            BoardLeftEdgeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            BoardLeftEdgeTextEdit.Size = new System.Drawing.Size(958, 24);
            BoardLeftEdgeTextEdit.TabIndex = 7;
            // 
            // BoardRightEdgeTextEdit
            // 
            BoardRightEdgeTextEdit.Location = new System.Drawing.Point(204, 657);
            BoardRightEdgeTextEdit.MenuManager = ribbonControl;
            BoardRightEdgeTextEdit.Name = "BoardRightEdgeTextEdit";
            BoardRightEdgeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            BoardRightEdgeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            BoardRightEdgeTextEdit.Properties.Mask.EditMask = "F";
            BoardRightEdgeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            BoardRightEdgeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            BoardRightEdgeTextEdit.Size = new System.Drawing.Size(958, 24);
            BoardRightEdgeTextEdit.TabIndex = 8;
            // 
            // OffCutSizeTextEdit
            // 
            OffCutSizeTextEdit.Location = new System.Drawing.Point(204, 681);
            OffCutSizeTextEdit.MenuManager = ribbonControl;
            OffCutSizeTextEdit.Name = "OffCutSizeTextEdit";
            OffCutSizeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            OffCutSizeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            OffCutSizeTextEdit.Size = new System.Drawing.Size(958, 24);
            OffCutSizeTextEdit.TabIndex = 9;
            // 
            // OptimizationTypeLookUpEdit
            // 
            OptimizationTypeLookUpEdit.Location = new System.Drawing.Point(204, 35);
            OptimizationTypeLookUpEdit.MenuManager = ribbonControl;
            OptimizationTypeLookUpEdit.Name = "OptimizationTypeLookUpEdit";
            OptimizationTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            OptimizationTypeLookUpEdit.Properties.NullText = "";
            OptimizationTypeLookUpEdit.Size = new System.Drawing.Size(958, 24);
            OptimizationTypeLookUpEdit.TabIndex = 10;
            // 
            // OffCutLabelReportLookUpEdit
            // 
            OffCutLabelReportLookUpEdit.Location = new System.Drawing.Point(204, 446);
            OffCutLabelReportLookUpEdit.MenuManager = ribbonControl;
            OffCutLabelReportLookUpEdit.Name = "OffCutLabelReportLookUpEdit";
            OffCutLabelReportLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            OffCutLabelReportLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "编号"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称") });
            OffCutLabelReportLookUpEdit.Properties.NullText = "";
            OffCutLabelReportLookUpEdit.Size = new System.Drawing.Size(958, 24);
            OffCutLabelReportLookUpEdit.TabIndex = 12;
            // 
            // CustomOptimizationValueTextEdit
            // 
            CustomOptimizationValueTextEdit.Location = new System.Drawing.Point(204, 59);
            CustomOptimizationValueTextEdit.MenuManager = ribbonControl;
            CustomOptimizationValueTextEdit.Name = "CustomOptimizationValueTextEdit";
            CustomOptimizationValueTextEdit.Size = new System.Drawing.Size(958, 24);
            CustomOptimizationValueTextEdit.TabIndex = 13;
            // 
            // IsSplitSawFileCheckEdit
            // 
            IsSplitSawFileCheckEdit.Location = new System.Drawing.Point(14, 357);
            IsSplitSawFileCheckEdit.MenuManager = ribbonControl;
            IsSplitSawFileCheckEdit.Name = "IsSplitSawFileCheckEdit";
            IsSplitSawFileCheckEdit.Properties.Caption = "Is Split Saw File";
            IsSplitSawFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsSplitSawFileCheckEdit.Size = new System.Drawing.Size(1148, 22);
            IsSplitSawFileCheckEdit.TabIndex = 14;
            // 
            // SmallStripValueTextEdit
            // 
            SmallStripValueTextEdit.Location = new System.Drawing.Point(204, 705);
            SmallStripValueTextEdit.MenuManager = ribbonControl;
            SmallStripValueTextEdit.Name = "SmallStripValueTextEdit";
            SmallStripValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            SmallStripValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            SmallStripValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SmallStripValueTextEdit.Properties.Mask.EditMask = "F";
            SmallStripValueTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            SmallStripValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            SmallStripValueTextEdit.Size = new System.Drawing.Size(958, 24);
            SmallStripValueTextEdit.TabIndex = 15;
            // 
            // StayInStoreDataClearTextEdit
            // 
            StayInStoreDataClearTextEdit.Location = new System.Drawing.Point(204, 131);
            StayInStoreDataClearTextEdit.MenuManager = ribbonControl;
            StayInStoreDataClearTextEdit.Name = "StayInStoreDataClearTextEdit";
            StayInStoreDataClearTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            StayInStoreDataClearTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            StayInStoreDataClearTextEdit.Properties.Mask.EditMask = "N0";
            StayInStoreDataClearTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            StayInStoreDataClearTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            StayInStoreDataClearTextEdit.Size = new System.Drawing.Size(958, 24);
            StayInStoreDataClearTextEdit.TabIndex = 16;
            // 
            // MinuteTimeOutTextEdit
            // 
            MinuteTimeOutTextEdit.Location = new System.Drawing.Point(204, 155);
            MinuteTimeOutTextEdit.MenuManager = ribbonControl;
            MinuteTimeOutTextEdit.Name = "MinuteTimeOutTextEdit";
            MinuteTimeOutTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            MinuteTimeOutTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            MinuteTimeOutTextEdit.Properties.Mask.EditMask = "N0";
            MinuteTimeOutTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            MinuteTimeOutTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            MinuteTimeOutTextEdit.Size = new System.Drawing.Size(958, 24);
            MinuteTimeOutTextEdit.TabIndex = 17;
            // 
            // CsvContainParamCheckEdit
            // 
            CsvContainParamCheckEdit.Location = new System.Drawing.Point(14, 269);
            CsvContainParamCheckEdit.MenuManager = ribbonControl;
            CsvContainParamCheckEdit.Name = "CsvContainParamCheckEdit";
            CsvContainParamCheckEdit.Properties.Caption = "Csv Contain Param";
            CsvContainParamCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            CsvContainParamCheckEdit.Size = new System.Drawing.Size(1148, 22);
            CsvContainParamCheckEdit.TabIndex = 18;
            // 
            // IsLockOutStorageCheckEdit
            // 
            IsLockOutStorageCheckEdit.Location = new System.Drawing.Point(14, 291);
            IsLockOutStorageCheckEdit.MenuManager = ribbonControl;
            IsLockOutStorageCheckEdit.Name = "IsLockOutStorageCheckEdit";
            IsLockOutStorageCheckEdit.Properties.Caption = "Is Lock Out Storage";
            IsLockOutStorageCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsLockOutStorageCheckEdit.Size = new System.Drawing.Size(1148, 22);
            IsLockOutStorageCheckEdit.TabIndex = 19;
            // 
            // IsGenerateSawFolderCheckEdit
            // 
            IsGenerateSawFolderCheckEdit.Location = new System.Drawing.Point(14, 313);
            IsGenerateSawFolderCheckEdit.MenuManager = ribbonControl;
            IsGenerateSawFolderCheckEdit.Name = "IsGenerateSawFolderCheckEdit";
            IsGenerateSawFolderCheckEdit.Properties.Caption = "Is Generate Saw Folder";
            IsGenerateSawFolderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsGenerateSawFolderCheckEdit.Size = new System.Drawing.Size(1148, 22);
            IsGenerateSawFolderCheckEdit.TabIndex = 20;
            // 
            // IsMergeBoardReportCheckEdit
            // 
            IsMergeBoardReportCheckEdit.Location = new System.Drawing.Point(14, 335);
            IsMergeBoardReportCheckEdit.MenuManager = ribbonControl;
            IsMergeBoardReportCheckEdit.Name = "IsMergeBoardReportCheckEdit";
            IsMergeBoardReportCheckEdit.Properties.Caption = "Is Merge Board Report";
            IsMergeBoardReportCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsMergeBoardReportCheckEdit.Size = new System.Drawing.Size(1148, 22);
            IsMergeBoardReportCheckEdit.TabIndex = 21;
            // 
            // OffcutMaxUseCountTextEdit
            // 
            OffcutMaxUseCountTextEdit.Location = new System.Drawing.Point(204, 179);
            OffcutMaxUseCountTextEdit.MenuManager = ribbonControl;
            OffcutMaxUseCountTextEdit.Name = "OffcutMaxUseCountTextEdit";
            OffcutMaxUseCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            OffcutMaxUseCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            OffcutMaxUseCountTextEdit.Properties.Mask.EditMask = "N0";
            OffcutMaxUseCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            OffcutMaxUseCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            OffcutMaxUseCountTextEdit.Size = new System.Drawing.Size(958, 24);
            OffcutMaxUseCountTextEdit.TabIndex = 22;
            // 
            // OffCutLabelPrinterComboBoxEdit
            // 
            OffCutLabelPrinterComboBoxEdit.Location = new System.Drawing.Point(204, 470);
            OffCutLabelPrinterComboBoxEdit.MenuManager = ribbonControl;
            OffCutLabelPrinterComboBoxEdit.Name = "OffCutLabelPrinterComboBoxEdit";
            OffCutLabelPrinterComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            OffCutLabelPrinterComboBoxEdit.Size = new System.Drawing.Size(958, 24);
            OffCutLabelPrinterComboBoxEdit.TabIndex = 25;
            // 
            // ReuseOptimizationSelectOffcutCheckEdit
            // 
            ReuseOptimizationSelectOffcutCheckEdit.Location = new System.Drawing.Point(14, 379);
            ReuseOptimizationSelectOffcutCheckEdit.MenuManager = ribbonControl;
            ReuseOptimizationSelectOffcutCheckEdit.Name = "ReuseOptimizationSelectOffcutCheckEdit";
            ReuseOptimizationSelectOffcutCheckEdit.Properties.Caption = "Reuse Optimization Select Offcut";
            ReuseOptimizationSelectOffcutCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            ReuseOptimizationSelectOffcutCheckEdit.Size = new System.Drawing.Size(1148, 22);
            ReuseOptimizationSelectOffcutCheckEdit.TabIndex = 26;
            // 
            // ScanInStoreAutoPrintTagCheckEdit
            // 
            ScanInStoreAutoPrintTagCheckEdit.Location = new System.Drawing.Point(14, 494);
            ScanInStoreAutoPrintTagCheckEdit.MenuManager = ribbonControl;
            ScanInStoreAutoPrintTagCheckEdit.Name = "ScanInStoreAutoPrintTagCheckEdit";
            ScanInStoreAutoPrintTagCheckEdit.Properties.Caption = "Scan In Store Auto Print Tag";
            ScanInStoreAutoPrintTagCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            ScanInStoreAutoPrintTagCheckEdit.Size = new System.Drawing.Size(1148, 22);
            ScanInStoreAutoPrintTagCheckEdit.TabIndex = 27;
            // 
            // CSVPartsSawPictureUpiColumnTextEdit
            // 
            CSVPartsSawPictureUpiColumnTextEdit.Location = new System.Drawing.Point(204, 107);
            CSVPartsSawPictureUpiColumnTextEdit.MenuManager = ribbonControl;
            CSVPartsSawPictureUpiColumnTextEdit.Name = "CSVPartsSawPictureUpiColumnTextEdit";
            CSVPartsSawPictureUpiColumnTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            CSVPartsSawPictureUpiColumnTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            CSVPartsSawPictureUpiColumnTextEdit.Properties.Mask.EditMask = "N0";
            CSVPartsSawPictureUpiColumnTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            CSVPartsSawPictureUpiColumnTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            CSVPartsSawPictureUpiColumnTextEdit.Size = new System.Drawing.Size(958, 24);
            CSVPartsSawPictureUpiColumnTextEdit.TabIndex = 29;
            // 
            // CsvIsTableHeaderCheckEdit
            // 
            CsvIsTableHeaderCheckEdit.Location = new System.Drawing.Point(14, 203);
            CsvIsTableHeaderCheckEdit.MenuManager = ribbonControl;
            CsvIsTableHeaderCheckEdit.Name = "CsvIsTableHeaderCheckEdit";
            CsvIsTableHeaderCheckEdit.Properties.Caption = "Csv Is Table Header";
            CsvIsTableHeaderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            CsvIsTableHeaderCheckEdit.Size = new System.Drawing.Size(1148, 22);
            CsvIsTableHeaderCheckEdit.TabIndex = 30;
            // 
            // IsCombineCsvCheckEdit
            // 
            IsCombineCsvCheckEdit.Location = new System.Drawing.Point(14, 225);
            IsCombineCsvCheckEdit.MenuManager = ribbonControl;
            IsCombineCsvCheckEdit.Name = "IsCombineCsvCheckEdit";
            IsCombineCsvCheckEdit.Properties.Caption = "Is Combine Csv";
            IsCombineCsvCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsCombineCsvCheckEdit.Size = new System.Drawing.Size(1148, 22);
            IsCombineCsvCheckEdit.TabIndex = 31;
            // 
            // IsRemainMaterialCheckEdit
            // 
            IsRemainMaterialCheckEdit.Location = new System.Drawing.Point(14, 247);
            IsRemainMaterialCheckEdit.MenuManager = ribbonControl;
            IsRemainMaterialCheckEdit.Name = "IsRemainMaterialCheckEdit";
            IsRemainMaterialCheckEdit.Properties.Caption = "Is Remain Material";
            IsRemainMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsRemainMaterialCheckEdit.Size = new System.Drawing.Size(1148, 22);
            IsRemainMaterialCheckEdit.TabIndex = 32;
            // 
            // IsCombinationScanOffCutCheckEdit
            // 
            IsCombinationScanOffCutCheckEdit.Location = new System.Drawing.Point(14, 774);
            IsCombinationScanOffCutCheckEdit.MenuManager = ribbonControl;
            IsCombinationScanOffCutCheckEdit.Name = "IsCombinationScanOffCutCheckEdit";
            IsCombinationScanOffCutCheckEdit.Properties.Caption = "Is Combination Scan Off Cut";
            IsCombinationScanOffCutCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsCombinationScanOffCutCheckEdit.Size = new System.Drawing.Size(1148, 22);
            IsCombinationScanOffCutCheckEdit.TabIndex = 33;
            // 
            // AppManualScanInStoreCheckEdit
            // 
            AppManualScanInStoreCheckEdit.Location = new System.Drawing.Point(14, 796);
            AppManualScanInStoreCheckEdit.MenuManager = ribbonControl;
            AppManualScanInStoreCheckEdit.Name = "AppManualScanInStoreCheckEdit";
            AppManualScanInStoreCheckEdit.Properties.Caption = "App Manual Scan In Store";
            AppManualScanInStoreCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            AppManualScanInStoreCheckEdit.Size = new System.Drawing.Size(1148, 22);
            AppManualScanInStoreCheckEdit.TabIndex = 34;
            // 
            // ImportFileCodeLookUpEdit
            // 
            ImportFileCodeLookUpEdit.Location = new System.Drawing.Point(204, 83);
            ImportFileCodeLookUpEdit.MenuManager = ribbonControl;
            ImportFileCodeLookUpEdit.Name = "ImportFileCodeLookUpEdit";
            ImportFileCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ImportFileCodeLookUpEdit.Properties.NullText = "";
            ImportFileCodeLookUpEdit.Size = new System.Drawing.Size(958, 24);
            ImportFileCodeLookUpEdit.TabIndex = 35;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(50, 26);
            // 
            // layoutControlGroupOptimizeSetting
            // 
            layoutControlGroupOptimizeSetting.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupOptimizeSetting.Name = "layoutControlGroupOptimizeSetting";
            layoutControlGroupOptimizeSetting.Size = new System.Drawing.Size(50, 26);
            // 
            // ItemForOptimizationType
            // 
            ItemForOptimizationType.Location = new System.Drawing.Point(0, 0);
            ItemForOptimizationType.Name = "ItemForOptimizationType";
            ItemForOptimizationType.Size = new System.Drawing.Size(0, 0);
            ItemForOptimizationType.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForCustomOptimizationValue
            // 
            ItemForCustomOptimizationValue.Location = new System.Drawing.Point(0, 0);
            ItemForCustomOptimizationValue.Name = "ItemForCustomOptimizationValue";
            ItemForCustomOptimizationValue.Size = new System.Drawing.Size(0, 0);
            ItemForCustomOptimizationValue.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForImportFileCode
            // 
            ItemForImportFileCode.Location = new System.Drawing.Point(0, 0);
            ItemForImportFileCode.Name = "ItemForImportFileCode";
            ItemForImportFileCode.Size = new System.Drawing.Size(0, 0);
            ItemForImportFileCode.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForCSVPartsSawPictureUpiColumn
            // 
            ItemForCSVPartsSawPictureUpiColumn.Location = new System.Drawing.Point(0, 0);
            ItemForCSVPartsSawPictureUpiColumn.Name = "ItemForCSVPartsSawPictureUpiColumn";
            ItemForCSVPartsSawPictureUpiColumn.Size = new System.Drawing.Size(0, 0);
            ItemForCSVPartsSawPictureUpiColumn.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForStayInStoreDataClear
            // 
            ItemForStayInStoreDataClear.Location = new System.Drawing.Point(0, 0);
            ItemForStayInStoreDataClear.Name = "ItemForStayInStoreDataClear";
            ItemForStayInStoreDataClear.Size = new System.Drawing.Size(0, 0);
            ItemForStayInStoreDataClear.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForMinuteTimeOut
            // 
            ItemForMinuteTimeOut.Location = new System.Drawing.Point(0, 0);
            ItemForMinuteTimeOut.Name = "ItemForMinuteTimeOut";
            ItemForMinuteTimeOut.Size = new System.Drawing.Size(0, 0);
            ItemForMinuteTimeOut.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForCsvIsTableHeader
            // 
            ItemForCsvIsTableHeader.Location = new System.Drawing.Point(0, 0);
            ItemForCsvIsTableHeader.Name = "ItemForCsvIsTableHeader";
            ItemForCsvIsTableHeader.Size = new System.Drawing.Size(0, 0);
            ItemForCsvIsTableHeader.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForIsCombineCsv
            // 
            ItemForIsCombineCsv.Location = new System.Drawing.Point(0, 0);
            ItemForIsCombineCsv.Name = "ItemForIsCombineCsv";
            ItemForIsCombineCsv.Size = new System.Drawing.Size(0, 0);
            ItemForIsCombineCsv.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForIsRemainMaterial
            // 
            ItemForIsRemainMaterial.Location = new System.Drawing.Point(0, 0);
            ItemForIsRemainMaterial.Name = "ItemForIsRemainMaterial";
            ItemForIsRemainMaterial.Size = new System.Drawing.Size(0, 0);
            ItemForIsRemainMaterial.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForCsvContainParam
            // 
            ItemForCsvContainParam.Location = new System.Drawing.Point(0, 0);
            ItemForCsvContainParam.Name = "ItemForCsvContainParam";
            ItemForCsvContainParam.Size = new System.Drawing.Size(0, 0);
            ItemForCsvContainParam.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForIsLockOutStorage
            // 
            ItemForIsLockOutStorage.Location = new System.Drawing.Point(0, 0);
            ItemForIsLockOutStorage.Name = "ItemForIsLockOutStorage";
            ItemForIsLockOutStorage.Size = new System.Drawing.Size(0, 0);
            ItemForIsLockOutStorage.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForIsGenerateSawFolder
            // 
            ItemForIsGenerateSawFolder.Location = new System.Drawing.Point(0, 0);
            ItemForIsGenerateSawFolder.Name = "ItemForIsGenerateSawFolder";
            ItemForIsGenerateSawFolder.Size = new System.Drawing.Size(0, 0);
            ItemForIsGenerateSawFolder.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForIsMergeBoardReport
            // 
            ItemForIsMergeBoardReport.Location = new System.Drawing.Point(0, 0);
            ItemForIsMergeBoardReport.Name = "ItemForIsMergeBoardReport";
            ItemForIsMergeBoardReport.Size = new System.Drawing.Size(0, 0);
            ItemForIsMergeBoardReport.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForIsSplitSawFile
            // 
            ItemForIsSplitSawFile.Location = new System.Drawing.Point(0, 0);
            ItemForIsSplitSawFile.Name = "ItemForIsSplitSawFile";
            ItemForIsSplitSawFile.Size = new System.Drawing.Size(0, 0);
            ItemForIsSplitSawFile.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForReuseOptimizationSelectOffcut
            // 
            ItemForReuseOptimizationSelectOffcut.Location = new System.Drawing.Point(0, 0);
            ItemForReuseOptimizationSelectOffcut.Name = "ItemForReuseOptimizationSelectOffcut";
            ItemForReuseOptimizationSelectOffcut.Size = new System.Drawing.Size(0, 0);
            ItemForReuseOptimizationSelectOffcut.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForOffcutMaxUseCount
            // 
            ItemForOffcutMaxUseCount.Location = new System.Drawing.Point(0, 0);
            ItemForOffcutMaxUseCount.Name = "ItemForOffcutMaxUseCount";
            ItemForOffcutMaxUseCount.Size = new System.Drawing.Size(0, 0);
            ItemForOffcutMaxUseCount.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroupOffcutLabel
            // 
            layoutControlGroupOffcutLabel.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupOffcutLabel.Name = "layoutControlGroupOffcutLabel";
            layoutControlGroupOffcutLabel.Size = new System.Drawing.Size(50, 26);
            // 
            // ItemForOffCutLabelReport
            // 
            ItemForOffCutLabelReport.Location = new System.Drawing.Point(0, 0);
            ItemForOffCutLabelReport.Name = "ItemForOffCutLabelReport";
            ItemForOffCutLabelReport.Size = new System.Drawing.Size(0, 0);
            ItemForOffCutLabelReport.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForOffCutLabelPrinter
            // 
            ItemForOffCutLabelPrinter.Location = new System.Drawing.Point(0, 0);
            ItemForOffCutLabelPrinter.Name = "ItemForOffCutLabelPrinter";
            ItemForOffCutLabelPrinter.Size = new System.Drawing.Size(0, 0);
            ItemForOffCutLabelPrinter.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForScanInStoreAutoPrintTag
            // 
            ItemForScanInStoreAutoPrintTag.Location = new System.Drawing.Point(0, 0);
            ItemForScanInStoreAutoPrintTag.Name = "ItemForScanInStoreAutoPrintTag";
            ItemForScanInStoreAutoPrintTag.Size = new System.Drawing.Size(0, 0);
            ItemForScanInStoreAutoPrintTag.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroupOffcutScan
            // 
            layoutControlGroupOffcutScan.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupOffcutScan.Name = "layoutControlGroupOffcutScan";
            layoutControlGroupOffcutScan.Size = new System.Drawing.Size(50, 26);
            // 
            // ItemForIsCombinationScanOffCut
            // 
            ItemForIsCombinationScanOffCut.Location = new System.Drawing.Point(0, 0);
            ItemForIsCombinationScanOffCut.Name = "ItemForIsCombinationScanOffCut";
            ItemForIsCombinationScanOffCut.Size = new System.Drawing.Size(0, 0);
            ItemForIsCombinationScanOffCut.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForAppManualScanInStore
            // 
            ItemForAppManualScanInStore.Location = new System.Drawing.Point(0, 0);
            ItemForAppManualScanInStore.Name = "ItemForAppManualScanInStore";
            ItemForAppManualScanInStore.Size = new System.Drawing.Size(0, 0);
            ItemForAppManualScanInStore.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroupArithmetic
            // 
            layoutControlGroupArithmetic.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupArithmetic.Name = "layoutControlGroupArithmetic";
            layoutControlGroupArithmetic.Size = new System.Drawing.Size(50, 26);
            // 
            // ItemForSawRadius
            // 
            ItemForSawRadius.Location = new System.Drawing.Point(0, 0);
            ItemForSawRadius.Name = "ItemForSawRadius";
            ItemForSawRadius.Size = new System.Drawing.Size(0, 0);
            ItemForSawRadius.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForBoardTopEdge
            // 
            ItemForBoardTopEdge.Location = new System.Drawing.Point(0, 0);
            ItemForBoardTopEdge.Name = "ItemForBoardTopEdge";
            ItemForBoardTopEdge.Size = new System.Drawing.Size(0, 0);
            ItemForBoardTopEdge.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForBoardBottomEdge
            // 
            ItemForBoardBottomEdge.Location = new System.Drawing.Point(0, 0);
            ItemForBoardBottomEdge.Name = "ItemForBoardBottomEdge";
            ItemForBoardBottomEdge.Size = new System.Drawing.Size(0, 0);
            ItemForBoardBottomEdge.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForBoardLeftEdge
            // 
            ItemForBoardLeftEdge.Location = new System.Drawing.Point(0, 0);
            ItemForBoardLeftEdge.Name = "ItemForBoardLeftEdge";
            ItemForBoardLeftEdge.Size = new System.Drawing.Size(0, 0);
            ItemForBoardLeftEdge.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForBoardRightEdge
            // 
            ItemForBoardRightEdge.Location = new System.Drawing.Point(0, 0);
            ItemForBoardRightEdge.Name = "ItemForBoardRightEdge";
            ItemForBoardRightEdge.Size = new System.Drawing.Size(0, 0);
            ItemForBoardRightEdge.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForOffCutSize
            // 
            ItemForOffCutSize.Location = new System.Drawing.Point(0, 0);
            ItemForOffCutSize.Name = "ItemForOffCutSize";
            ItemForOffCutSize.Size = new System.Drawing.Size(0, 0);
            ItemForOffCutSize.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForSmallStripValue
            // 
            ItemForSmallStripValue.Location = new System.Drawing.Point(0, 0);
            ItemForSmallStripValue.Name = "ItemForSmallStripValue";
            ItemForSmallStripValue.Size = new System.Drawing.Size(0, 0);
            ItemForSmallStripValue.TextSize = new System.Drawing.Size(50, 20);
            // 
            // barButtonItem7
            // 
            barButtonItem7.Caption = "Save";
            barButtonItem7.Id = 12;
            barButtonItem7.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            barButtonItem7.ImageOptions.ImageUri.Uri = "Save";
            barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            barButtonItem8.Caption = "barButtonItem1";
            barButtonItem8.Id = 13;
            barButtonItem8.Name = "barButtonItem8";
            // 
            // ribbonPage5
            // 
            ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup5 });
            ribbonPage5.Name = "ribbonPage5";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(barButtonItem7);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // OffCutOptimizeSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(xtraTabControl1);
            this.Name = "OffCutOptimizeSettingView";
            this.Size = new System.Drawing.Size(1160, 775);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SawFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CsvFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NoOptimizationPartPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(JumpQueuePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ReadSawPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SawMinTimePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SawMinMatPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SawMeanPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CSVTaskOptimizeFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOtherPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCsvFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForNoOptimizationPartPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForReadSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupParamPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawMinTimePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawMinMatPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawMeanPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupAutoOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForJumpQueuePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupTaskPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCSVTaskOptimizeFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            xtraTabPage6.ResumeLayout(false);
            xtraTabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl6)).EndInit();
            dataLayoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationParamLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationSawParamLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsUseBoardAutoOptimizationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AutoOptimizationFactoryLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OptimizationOutTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OptimizationIntervalTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsMultipleParametersCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MultipleParameterYieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RetryCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOptimizationOutTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsUseBoardAutoOptimization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationSawParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAutoOptimizationFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOptimizationIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMultipleParameterYield)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForRetryCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsMultipleParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl5)).EndInit();
            xtraTabPage7.ResumeLayout(false);
            xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl7)).EndInit();
            dataLayoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CSVTaskOptimizationOutTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CSVTaskOptimizationIntervalTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TotalUtilizationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StackcuttingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsAutoConfirmCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCSVTaskOptimizationOutTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCSVTaskOptimizationIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTotalUtilization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForStackcutting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsAutoConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl6)).EndInit();
            xtraTabPage8.ResumeLayout(false);
            xtraTabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl8)).EndInit();
            dataLayoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(GridViewOptimizeParamSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl7)).EndInit();
            xtraTabPage2.ResumeLayout(false);
            xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).EndInit();
            dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SawRadiusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BoardTopEdgeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BoardBottomEdgeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BoardLeftEdgeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BoardRightEdgeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OffCutSizeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OptimizationTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OffCutLabelReportLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CustomOptimizationValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsSplitSawFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SmallStripValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(StayInStoreDataClearTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MinuteTimeOutTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CsvContainParamCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsLockOutStorageCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsGenerateSawFolderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsMergeBoardReportCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OffcutMaxUseCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OffCutLabelPrinterComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ReuseOptimizationSelectOffcutCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ScanInStoreAutoPrintTagCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CSVPartsSawPictureUpiColumnTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CsvIsTableHeaderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsCombineCsvCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsRemainMaterialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsCombinationScanOffCutCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AppManualScanInStoreCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ImportFileCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOptimizeSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOptimizationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCustomOptimizationValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForImportFileCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCSVPartsSawPictureUpiColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForStayInStoreDataClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMinuteTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCsvIsTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsCombineCsv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsRemainMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForCsvContainParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsLockOutStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsGenerateSawFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsMergeBoardReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsSplitSawFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForReuseOptimizationSelectOffcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOffcutMaxUseCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOffcutLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOffCutLabelReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOffCutLabelPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForScanInStoreAutoPrintTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupOffcutScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIsCombinationScanOffCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAppManualScanInStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupArithmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSawRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBoardTopEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBoardBottomEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBoardLeftEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBoardRightEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOffCutSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSmallStripValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
