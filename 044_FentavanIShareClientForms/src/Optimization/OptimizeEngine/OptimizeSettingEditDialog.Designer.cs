using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class OptimizeSettingEditDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.bindingSource_optimizisetting = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl5 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.JumpQueuePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SawFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupOtherPath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSawFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupAutoOptimizePath = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAutoOptimizationPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForJumpQueuePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.JumpQueuePathTextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.SawFilePathTextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.SawJumpQueuePathTextEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.AutoOptimizationPathText = new DevExpress.XtraEditors.ButtonEdit();
            this.SerialNumberField = new DevExpress.XtraEditors.SpinEdit();
            this.OptimizetionLablePathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.MaterialRequisitionReportPathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.spinEdit93 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit911 = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsCSVHasPra = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSerialNumberField = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TxtSAWJumpQueuePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PathGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOptimizetionLablePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaterialRequisitionReportPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.UpiPosition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SawUpiPosition1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CsvUpiPosition1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AutoOptimizationParamLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OptimizationOutTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AutoOptimizationSawParamLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OptimizationIntervalTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RetryCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.AutoParamGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAutoOptimizationSawParam = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAutoOptimizationParam = new DevExpress.XtraLayout.LayoutControlItem();
            this.TimeSettingGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForRetryCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizationIntervalTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizationOutTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dataLayoutControl6 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.CsvSplitTypeComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSource_CsvfileSplitRule = new System.Windows.Forms.BindingSource(this.components);
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabCsvfileSplitType = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMinWidthOfMechanicalGripperForSlo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMinCuttingSizeWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dataLayoutControl7 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.VerificationTypeComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.bindingSource_VerificationRule = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabVerificationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dataLayoutControl9 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.MaterialLaborBalance = new DevExpress.XtraEditors.SpinEdit();
            this.SortByHighestPriority = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SortSecondPriority = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SortThirdPriority = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.IsRetainOptimalResults = new DevExpress.XtraEditors.CheckEdit();
            this.IsReferTheOriginalParameters = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabMaterialLaborBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSortThirdPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSortSecondPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabSortByHighestPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChkIsRetainOptimalResults = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ChkIsReferTheOriginalParameters = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dataLayoutControl8 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSource_EngineFillsettings = new System.Windows.Forms.BindingSource(this.components);
            this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit5 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit6 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit7 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit8 = new DevExpress.XtraEditors.SpinEdit();
            this.TxtMinLengthOfStrips = new DevExpress.XtraEditors.SpinEdit();
            this.ChkIsStripForMaterial = new DevExpress.XtraEditors.CheckEdit();
            this.TxtSawPathAfterFilling = new DevExpress.XtraEditors.ButtonEdit();
            this.spinEdit9 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit10 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit91 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit92 = new DevExpress.XtraEditors.SpinEdit();
            this.ChkIsFill = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsSavePic = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.RemainingSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MaxWidthRemainingBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinWidththRemainingBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinWidthRemainingAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinLengthRemainingAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.MaxLengthRemainingBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinLengthRemainingBefore = new DevExpress.XtraLayout.LayoutControlItem();
            this.StripSetting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SawPathAfterFilling = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinLengthOfStrips = new DevExpress.XtraLayout.LayoutControlItem();
            this.SawUpiPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.FillTimeoutPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.CsvUpiPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.PRIORITYPositionText = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IsStripForMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.IsFill = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.IsSavePic = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IpAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExportMdbCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDockMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SawTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ExportXlsxCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ExportXlsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsDeleteMdbFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsStandard = new DevExpress.XtraEditors.CheckEdit();
            this.SawPathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.OptimizePathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.UserNamePathTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.OptimizeImportParameterTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsSawOnlyReadStandardFields = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExportMdb = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForOptimizePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExportXlsx = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForUserNamePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizeImportParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsDockMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForExportXls = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsDeleteMdbFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.LabIsSawOnlyReadStandardFields = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabIsStandard = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator12 = new DevExpress.XtraLayout.SimpleSeparator();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();

            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizisetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JumpQueuePathTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFilePathTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawJumpQueuePathTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationPathText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerialNumberField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizetionLablePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialRequisitionReportPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit93.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit911.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCSVHasPra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSerialNumberField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSAWJumpQueuePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PathGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizetionLablePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialRequisitionReportPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUpiPosition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUpiPosition1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).BeginInit();
            this.dataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationParamLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationOutTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationSawParamLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationIntervalTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetryCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoParamGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationSawParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationParam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeSettingGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRetryCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationIntervalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationOutTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl6)).BeginInit();
            this.dataLayoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CsvSplitTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_CsvfileSplitRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCsvfileSplitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinWidthOfMechanicalGripperForSlo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinCuttingSizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl7)).BeginInit();
            this.dataLayoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VerificationTypeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_VerificationRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabVerificationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl9)).BeginInit();
            this.dataLayoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialLaborBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortByHighestPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortSecondPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortThirdPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRetainOptimalResults.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReferTheOriginalParameters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMaterialLaborBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortThirdPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortSecondPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortByHighestPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsRetainOptimalResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsReferTheOriginalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl8)).BeginInit();
            this.dataLayoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_EngineFillsettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinLengthOfStrips.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsStripForMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSawPathAfterFilling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit91.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit92.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsFill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsSavePic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainingSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxWidthRemainingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidththRemainingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidthRemainingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthRemainingAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxLengthRemainingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthRemainingBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StripSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathAfterFilling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthOfStrips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUpiPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillTimeoutPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUpiPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRIORITYPositionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStripForMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSavePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportMdbCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDockMaterialCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportXlsxCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportXlsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDeleteMdbFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsStandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNamePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeImportParameterTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSawOnlyReadStandardFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportMdb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportXlsx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserNamePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeImportParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDockMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportXls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteMdbFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsSawOnlyReadStandardFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl5)).BeginInit();
            this.dataLayoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JumpQueuePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOtherPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutoOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJumpQueuePath)).BeginInit();

            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.xtraTabControl1);
            this.dataLayoutControl1.Controls.Add(this.IpAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ExportMdbCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDockMaterialCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SawTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.ExportXlsxCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ExportXlsCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDeleteMdbFileCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ChkIsStandard);
            this.dataLayoutControl1.Controls.Add(this.SawPathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserNamePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizeImportParameterTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsSawOnlyReadStandardFields);
            this.dataLayoutControl1.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1066, 350, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1445, 626);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";

            // 
            // bindingSource_optimizisetting
            // 
            this.bindingSource_optimizisetting.DataSource = typeof(Forms.Optimization.OptimizeEngine.ViewModels.EngineSettingViewModel);

            #region Root

            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;

            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIpAddress,
            this.ItemForSawPath,
            this.ItemForExportMdb,
            this.emptySpaceItem1,
            this.ItemForOptimizePath,
            this.ItemForSawType,
            this.ItemForExportXlsx,
            this.emptySpaceItem2,
            this.ItemForUserNamePath,
            this.ItemForOptimizeImportParameter,
            this.layoutControlItem1,
            this.simpleSeparator3,
            this.ItemForIsEnable,
            this.simpleSeparator2,
            this.ItemForIsDockMaterial,
            this.simpleSeparator1,
            this.ItemForExportXls,
            this.simpleSeparator4,
            this.ItemForIsDeleteMdbFile,
            this.simpleSeparator5,
            this.LabIsSawOnlyReadStandardFields,
            this.emptySpaceItem12,
            this.LabIsStandard,
            this.simpleSeparator12
            });

            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1445, 626);
            this.Root.TextVisible = false;
            // 
            // ItemForIpAddress
            // 
            this.ItemForIpAddress.Control = this.IpAddressTextEdit;
            this.ItemForIpAddress.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIpAddress.CustomizationFormText = "Ip Address";
            this.ItemForIpAddress.Location = new System.Drawing.Point(0, 0);
            this.ItemForIpAddress.Name = "ItemForIpAddress";
            this.ItemForIpAddress.Size = new System.Drawing.Size(461, 41);
            this.ItemForIpAddress.Text = "Ip Address";
            this.ItemForIpAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForIpAddress.TextSize = new System.Drawing.Size(180, 14);
            // 
            // ItemForSawPath
            // 
            this.ItemForSawPath.Control = this.SawPathTextEdit;
            this.ItemForSawPath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForSawPath.CustomizationFormText = "Saw Path";
            this.ItemForSawPath.Location = new System.Drawing.Point(0, 41);
            this.ItemForSawPath.Name = "ItemForSawPath";
            this.ItemForSawPath.Size = new System.Drawing.Size(461, 41);
            this.ItemForSawPath.Text = "Saw Path";
            this.ItemForSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawPath.TextSize = new System.Drawing.Size(180, 14);
            // 
            // ItemForExportMdb
            // 
            this.ItemForExportMdb.Control = this.ExportMdbCheckEdit;
            this.ItemForExportMdb.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForExportMdb.CustomizationFormText = "Export Mdb";
            this.ItemForExportMdb.Location = new System.Drawing.Point(0, 138);
            this.ItemForExportMdb.Name = "ItemForExportMdb";
            this.ItemForExportMdb.Size = new System.Drawing.Size(461, 27);
            this.ItemForExportMdb.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForExportMdb.Text = "Export Mdb";
            this.ItemForExportMdb.TextSize = new System.Drawing.Size(180, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(461, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 165);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForOptimizePath
            // 
            this.ItemForOptimizePath.Control = this.OptimizePathTextEdit;
            this.ItemForOptimizePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizePath.CustomizationFormText = "Optimize Path";
            this.ItemForOptimizePath.Location = new System.Drawing.Point(471, 0);
            this.ItemForOptimizePath.Name = "ItemForOptimizePath";
            this.ItemForOptimizePath.Size = new System.Drawing.Size(453, 41);
            this.ItemForOptimizePath.Text = "Optimize Path";
            this.ItemForOptimizePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizePath.TextSize = new System.Drawing.Size(180, 14);
            // 
            // ItemForSawType
            // 
            this.ItemForSawType.Control = this.SawTypeImageComboBoxEdit;
            this.ItemForSawType.Location = new System.Drawing.Point(471, 41);
            this.ItemForSawType.Name = "ItemForSawType";
            this.ItemForSawType.Size = new System.Drawing.Size(453, 41);
            this.ItemForSawType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawType.TextSize = new System.Drawing.Size(180, 14);
            // 
            // ItemForExportXlsx
            // 
            this.ItemForExportXlsx.Control = this.ExportXlsxCheckEdit;
            this.ItemForExportXlsx.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForExportXlsx.CustomizationFormText = "Export Xlsx";
            this.ItemForExportXlsx.Location = new System.Drawing.Point(471, 110);
            this.ItemForExportXlsx.Name = "ItemForExportXlsx";
            this.ItemForExportXlsx.Size = new System.Drawing.Size(453, 27);
            this.ItemForExportXlsx.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForExportXlsx.Text = "Export Xlsx";
            this.ItemForExportXlsx.TextSize = new System.Drawing.Size(180, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(924, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 165);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForUserNamePath
            // 
            this.ItemForUserNamePath.Control = this.UserNamePathTextEdit;
            this.ItemForUserNamePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForUserNamePath.CustomizationFormText = "User Name Path";
            this.ItemForUserNamePath.Location = new System.Drawing.Point(934, 0);
            this.ItemForUserNamePath.Name = "ItemForUserNamePath";
            this.ItemForUserNamePath.Size = new System.Drawing.Size(491, 41);
            this.ItemForUserNamePath.Text = "User Name Path";
            this.ItemForUserNamePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUserNamePath.TextSize = new System.Drawing.Size(180, 14);
            // 
            // ItemForOptimizeImportParameter
            // 
            this.ItemForOptimizeImportParameter.Control = this.OptimizeImportParameterTextEdit;
            this.ItemForOptimizeImportParameter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizeImportParameter.CustomizationFormText = "Optimize Import Parameter";
            this.ItemForOptimizeImportParameter.Location = new System.Drawing.Point(934, 41);
            this.ItemForOptimizeImportParameter.Name = "ItemForOptimizeImportParameter";
            this.ItemForOptimizeImportParameter.Size = new System.Drawing.Size(491, 41);
            this.ItemForOptimizeImportParameter.Text = "Optimize Import Parameter";
            this.ItemForOptimizeImportParameter.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizeImportParameter.TextSize = new System.Drawing.Size(180, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1425, 440);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 165);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(1425, 1);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIsEnable.CustomizationFormText = "Is Enable";
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 82);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(461, 27);
            this.ItemForIsEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(180, 14);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 137);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(461, 1);
            // 
            // ItemForIsDockMaterial
            // 
            this.ItemForIsDockMaterial.Control = this.IsDockMaterialCheckEdit;
            this.ItemForIsDockMaterial.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIsDockMaterial.CustomizationFormText = "Is Dock Material";
            this.ItemForIsDockMaterial.Location = new System.Drawing.Point(0, 110);
            this.ItemForIsDockMaterial.Name = "ItemForIsDockMaterial";
            this.ItemForIsDockMaterial.Size = new System.Drawing.Size(461, 27);
            this.ItemForIsDockMaterial.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsDockMaterial.Text = "Is Dock Material";
            this.ItemForIsDockMaterial.TextSize = new System.Drawing.Size(180, 14);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 109);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(461, 1);
            // 
            // ItemForExportXls
            // 
            this.ItemForExportXls.Control = this.ExportXlsCheckEdit;
            this.ItemForExportXls.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForExportXls.CustomizationFormText = "Export Xls";
            this.ItemForExportXls.Location = new System.Drawing.Point(471, 82);
            this.ItemForExportXls.Name = "ItemForExportXls";
            this.ItemForExportXls.Size = new System.Drawing.Size(453, 27);
            this.ItemForExportXls.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForExportXls.Text = "Export Xls";
            this.ItemForExportXls.TextSize = new System.Drawing.Size(180, 14);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(471, 109);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(453, 1);
            // 
            // ItemForIsDeleteMdbFile
            // 
            this.ItemForIsDeleteMdbFile.Control = this.IsDeleteMdbFileCheckEdit;
            this.ItemForIsDeleteMdbFile.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForIsDeleteMdbFile.CustomizationFormText = "Is Delete Mdb File";
            this.ItemForIsDeleteMdbFile.Location = new System.Drawing.Point(934, 110);
            this.ItemForIsDeleteMdbFile.Name = "ItemForIsDeleteMdbFile";
            this.ItemForIsDeleteMdbFile.Size = new System.Drawing.Size(491, 27);
            this.ItemForIsDeleteMdbFile.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForIsDeleteMdbFile.Text = "Is Delete Mdb File";
            this.ItemForIsDeleteMdbFile.TextSize = new System.Drawing.Size(180, 14);
            this.ItemForIsDeleteMdbFile.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(934, 109);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(491, 1);
            // 
            // LabIsSawOnlyReadStandardFields
            // 
            this.LabIsSawOnlyReadStandardFields.Control = this.IsSawOnlyReadStandardFields;
            this.LabIsSawOnlyReadStandardFields.Location = new System.Drawing.Point(934, 82);
            this.LabIsSawOnlyReadStandardFields.Name = "LabIsSawOnlyReadStandardFields";
            this.LabIsSawOnlyReadStandardFields.Size = new System.Drawing.Size(491, 27);
            this.LabIsSawOnlyReadStandardFields.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsSawOnlyReadStandardFields.TextSize = new System.Drawing.Size(180, 14);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(471, 138);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(453, 27);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabIsStandard
            // 
            this.LabIsStandard.Control = this.ChkIsStandard;
            this.LabIsStandard.CustomizationFormText = "IsStandard";
            this.LabIsStandard.Location = new System.Drawing.Point(934, 137);
            this.LabIsStandard.Name = "LabIsStandard";
            this.LabIsStandard.Size = new System.Drawing.Size(491, 28);
            this.LabIsStandard.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsStandard.Text = "IsStandard";
            this.LabIsStandard.TextSize = new System.Drawing.Size(180, 14);
            this.LabIsStandard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleSeparator12
            // 
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(471, 137);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(453, 1);

            #endregion

            #region IpAddress
            // 
            // IpAddressTextEdit
            // 
            this.IpAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IpAddress", true));
            this.IpAddressTextEdit.Location = new System.Drawing.Point(12, 29);
            this.IpAddressTextEdit.Name = "IpAddressTextEdit";
            this.IpAddressTextEdit.Properties.ReadOnly = true;

            this.IpAddressTextEdit.Size = new System.Drawing.Size(457, 20);
            this.IpAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.IpAddressTextEdit.TabIndex = 4;
            #endregion

            #region ExportMdb

            // 
            // ExportMdbCheckEdit
            // 
            this.ExportMdbCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "ExportMdb", true));
            this.ExportMdbCheckEdit.Location = new System.Drawing.Point(195, 150);
            this.ExportMdbCheckEdit.Name = "ExportMdbCheckEdit";
            this.ExportMdbCheckEdit.Properties.Caption = "";
            this.ExportMdbCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ExportMdbCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.ExportMdbCheckEdit.StyleController = this.dataLayoutControl1;
            this.ExportMdbCheckEdit.TabIndex = 9;
            #endregion ExportMdb

            #region IsDockMaterial
            // 
            // IsDockMaterialCheckEdit
            // 
            this.IsDockMaterialCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsDockMaterial", true));
            this.IsDockMaterialCheckEdit.Location = new System.Drawing.Point(195, 122);
            this.IsDockMaterialCheckEdit.Name = "IsDockMaterialCheckEdit";
            this.IsDockMaterialCheckEdit.Properties.Caption = "";
            this.IsDockMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDockMaterialCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.IsDockMaterialCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDockMaterialCheckEdit.TabIndex = 19;
            #endregion IsDockMaterial

            #region IsEnable
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(195, 94);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 18;
            #endregion IsEnable

            #region SawType
            // 
            // SawTypeImageComboBoxEdit
            // 
            this.SawTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawType", true));
            this.SawTypeImageComboBoxEdit.Location = new System.Drawing.Point(483, 70);
            this.SawTypeImageComboBoxEdit.Name = "SawTypeImageComboBoxEdit";
            this.SawTypeImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            this.SawTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SawTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SawTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.SawTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CAD4", "CAD4", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CAD5", "CAD5", 1)}); 

            this.SawTypeImageComboBoxEdit.Size = new System.Drawing.Size(449, 20);
            this.SawTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.SawTypeImageComboBoxEdit.TabIndex = 26;

            #endregion SawType

            #region ExportXlsx
            // 
            // ExportXlsxCheckEdit
            // 
            this.ExportXlsxCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "ExportXlsx", true));
            this.ExportXlsxCheckEdit.Location = new System.Drawing.Point(666, 122);
            this.ExportXlsxCheckEdit.Name = "ExportXlsxCheckEdit";
            this.ExportXlsxCheckEdit.Properties.Caption = "";
            this.ExportXlsxCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ExportXlsxCheckEdit.Size = new System.Drawing.Size(266, 18);
            this.ExportXlsxCheckEdit.StyleController = this.dataLayoutControl1;
            this.ExportXlsxCheckEdit.TabIndex = 11;

            #endregion ExportXlsx
            #region ExportXls

            // 
            // ExportXlsCheckEdit
            // 
            this.ExportXlsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "ExportXls", true));
            this.ExportXlsCheckEdit.Location = new System.Drawing.Point(666, 94);
            this.ExportXlsCheckEdit.Name = "ExportXlsCheckEdit";
            this.ExportXlsCheckEdit.Properties.Caption = "";
            this.ExportXlsCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ExportXlsCheckEdit.Size = new System.Drawing.Size(266, 18);
            this.ExportXlsCheckEdit.StyleController = this.dataLayoutControl1;
            this.ExportXlsCheckEdit.TabIndex = 10;

            #endregion ExportXls
            #region IsDeleteMdbFile
            // 
            // IsDeleteMdbFileCheckEdit
            // 
            this.IsDeleteMdbFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsDeleteMdbFile", true));
            this.IsDeleteMdbFileCheckEdit.Location = new System.Drawing.Point(1129, 122);
            this.IsDeleteMdbFileCheckEdit.Name = "IsDeleteMdbFileCheckEdit";
            this.IsDeleteMdbFileCheckEdit.Properties.Caption = "";
            this.IsDeleteMdbFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDeleteMdbFileCheckEdit.Size = new System.Drawing.Size(304, 18);
            this.IsDeleteMdbFileCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDeleteMdbFileCheckEdit.TabIndex = 16;
            #endregion IsDeleteMdbFile
            

            #region LabIsStandard

            // 
            // ChkIsStandard
            // 
            this.ChkIsStandard.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsStandard", true));
            this.ChkIsStandard.Location = new System.Drawing.Point(1129, 149);
            this.ChkIsStandard.Name = "ChkIsStandard";
            this.ChkIsStandard.Properties.Caption = "";
            this.ChkIsStandard.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ChkIsStandard.Size = new System.Drawing.Size(304, 18);
            this.ChkIsStandard.StyleController = this.dataLayoutControl1;
            this.ChkIsStandard.TabIndex = 29;
            #endregion LabIsStandard


            #region SawPath

            // 
            // SawPathTextEdit
            // 
            this.SawPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawPath", true));
            this.SawPathTextEdit.Location = new System.Drawing.Point(12, 70);
            this.SawPathTextEdit.Name = "SawPathTextEdit";
            this.SawPathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });

            this.SawPathTextEdit.Size = new System.Drawing.Size(457, 20);
            this.SawPathTextEdit.StyleController = this.dataLayoutControl1;
            this.SawPathTextEdit.TabIndex = 8;
            this.SawPathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SawPathTextEdit_ButtonClick);
            #endregion SawPath

            #region OptimizePath
            // 
            // OptimizePathTextEdit
            // 
            this.OptimizePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizePath", true));
            this.OptimizePathTextEdit.Location = new System.Drawing.Point(483, 29);
            this.OptimizePathTextEdit.Name = "OptimizePathTextEdit";
            this.OptimizePathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });

            this.OptimizePathTextEdit.Size = new System.Drawing.Size(449, 20);
            this.OptimizePathTextEdit.StyleController = this.dataLayoutControl1;
            this.OptimizePathTextEdit.TabIndex = 5;
            this.OptimizePathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OptimizePathTextEdit_ButtonClick);
            #endregion OptimizePath

            #region UserNamePath
            // 
            // UserNamePathTextEdit
            // 
            this.UserNamePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "UserNamePath", true));
            this.UserNamePathTextEdit.Location = new System.Drawing.Point(946, 29);
            this.UserNamePathTextEdit.Name = "UserNamePathTextEdit";
            this.UserNamePathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.UserNamePathTextEdit.Size = new System.Drawing.Size(487, 20);
            this.UserNamePathTextEdit.StyleController = this.dataLayoutControl1;
            this.UserNamePathTextEdit.TabIndex = 6;
            this.UserNamePathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(UserNamePathTextEdit_ButtonClick);
            #endregion UserNamePath

            #region OptimizeImportParameter
            // 
            // OptimizeImportParameterTextEdit
            // 
            this.OptimizeImportParameterTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizeImportParameter", true));
            this.OptimizeImportParameterTextEdit.Location = new System.Drawing.Point(946, 70);
            this.OptimizeImportParameterTextEdit.Name = "OptimizeImportParameterTextEdit";
            this.OptimizeImportParameterTextEdit.Size = new System.Drawing.Size(487, 20);
            this.OptimizeImportParameterTextEdit.StyleController = this.dataLayoutControl1;
            this.OptimizeImportParameterTextEdit.TabIndex = 7;
            #endregion OptimizeImportParameter

            #region IsSawOnlyReadStandardFields
            // 
            // IsSawOnlyReadStandardFields
            // 
            this.IsSawOnlyReadStandardFields.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsSawOnlyReadStandardFields", true));
            this.IsSawOnlyReadStandardFields.Location = new System.Drawing.Point(1129, 94);
            this.IsSawOnlyReadStandardFields.Name = "IsSawOnlyReadStandardFields";
            this.IsSawOnlyReadStandardFields.Properties.Caption = "";

            this.IsSawOnlyReadStandardFields.Size = new System.Drawing.Size(304, 18);
            this.IsSawOnlyReadStandardFields.StyleController = this.dataLayoutControl1;
            this.IsSawOnlyReadStandardFields.TabIndex = 30;
            #endregion IsSawOnlyReadStandardFields

            #region Tab Optimizet


            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 178);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1421, 436);
            this.xtraTabControl1.TabIndex = 28;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage7,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dataLayoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1419, 412);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.checkEdit1);
            this.dataLayoutControl2.Controls.Add(this.JumpQueuePathTextEdit1);
            this.dataLayoutControl2.Controls.Add(this.SawFilePathTextEdit1);
            this.dataLayoutControl2.Controls.Add(this.SawJumpQueuePathTextEdit1);
            this.dataLayoutControl2.Controls.Add(this.AutoOptimizationPathText);
            this.dataLayoutControl2.Controls.Add(this.SerialNumberField);
            this.dataLayoutControl2.Controls.Add(this.OptimizetionLablePathTextEdit);
            this.dataLayoutControl2.Controls.Add(this.MaterialRequisitionReportPathTextEdit);
            this.dataLayoutControl2.Controls.Add(this.spinEdit93);
            this.dataLayoutControl2.Controls.Add(this.spinEdit911);
            this.dataLayoutControl2.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1002, 421, 650, 400);
            this.dataLayoutControl2.Padding = new System.Windows.Forms.Padding(10);
            this.dataLayoutControl2.Root = this.layoutControlGroup1;
            this.dataLayoutControl2.Size = new System.Drawing.Size(1419, 412);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";

            #region Path

            #region JumpQueuePath
            // 
            // JumpQueuePathTextEdit1
            // 
            this.JumpQueuePathTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "JumpQueuePath", true));
            this.JumpQueuePathTextEdit1.Location = new System.Drawing.Point(24, 103);
            this.JumpQueuePathTextEdit1.Name = "JumpQueuePathTextEdit1";
            this.JumpQueuePathTextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });

            this.JumpQueuePathTextEdit1.Size = new System.Drawing.Size(442, 20);
            this.JumpQueuePathTextEdit1.StyleController = this.dataLayoutControl2;
            this.JumpQueuePathTextEdit1.TabIndex = 19;
            this.JumpQueuePathTextEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(JumpQueuePathTextEdit1_ButtonClick);
            #endregion

            #region SawFilePath
            // 
            // SawFilePathTextEdit1
            // 
            this.SawFilePathTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawFilePath", true));
            this.SawFilePathTextEdit1.Location = new System.Drawing.Point(24, 258);
            this.SawFilePathTextEdit1.Name = "SawFilePathTextEdit1";
            this.SawFilePathTextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });

            this.SawFilePathTextEdit1.Size = new System.Drawing.Size(442, 20);
            this.SawFilePathTextEdit1.StyleController = this.dataLayoutControl2;
            this.SawFilePathTextEdit1.TabIndex = 15;
            this.SawFilePathTextEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SawFilePathTextEdit1_ButtonClick);
            #endregion SawFilePath

            #region SawJumpQueuePath
            // 
            // SawJumpQueuePathTextEdit1
            // 
            this.SawJumpQueuePathTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawJumpQueuePath", true));
            this.SawJumpQueuePathTextEdit1.Location = new System.Drawing.Point(24, 299);
            this.SawJumpQueuePathTextEdit1.Name = "SawJumpQueuePathTextEdit1";
            this.SawJumpQueuePathTextEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });

            this.SawJumpQueuePathTextEdit1.Size = new System.Drawing.Size(442, 20);
            this.SawJumpQueuePathTextEdit1.StyleController = this.dataLayoutControl2;
            this.SawJumpQueuePathTextEdit1.TabIndex = 19;
            this.SawJumpQueuePathTextEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SawJumpQueuePathTextEdit1_ButtonClick);
            #endregion SawJumpQueuePath

            #region AutoOptimizationPath

            // 
            // AutoOptimizationPathText
            // 
            this.AutoOptimizationPathText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "AutoOptimizationPath", true));
            this.AutoOptimizationPathText.Location = new System.Drawing.Point(24, 62);
            this.AutoOptimizationPathText.Name = "AutoOptimizationPathText";
            this.AutoOptimizationPathText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            
            this.AutoOptimizationPathText.Size = new System.Drawing.Size(442, 20);
            this.AutoOptimizationPathText.StyleController = this.dataLayoutControl2;
            this.AutoOptimizationPathText.TabIndex = 18;
            this.AutoOptimizationPathText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(AutoOptimizationPathTextEdit1_ButtonClick);

            #endregion AutoOptimizationPath


            #region SerialNumberField

            // 
            // SerialNumberField
            // 
            this.SerialNumberField.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SerialNumberField", true));
            this.SerialNumberField.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SerialNumberField.Location = new System.Drawing.Point(24, 144);
            this.SerialNumberField.Name = "SerialNumberField";
            this.SerialNumberField.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            this.SerialNumberField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });


            this.SerialNumberField.Size = new System.Drawing.Size(442, 20);
            this.SerialNumberField.StyleController = this.dataLayoutControl2;
            this.SerialNumberField.TabIndex = 23;
            #endregion SerialNumberField

            #region OptimizetionLablePath

            // 
            // OptimizetionLablePathTextEdit
            // 
            this.OptimizetionLablePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizationLabelPath", true));
            this.OptimizetionLablePathTextEdit.Location = new System.Drawing.Point(507, 62);
            this.OptimizetionLablePathTextEdit.Name = "OptimizetionLablePathTextEdit";
            this.OptimizetionLablePathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.OptimizetionLablePathTextEdit.Size = new System.Drawing.Size(415, 20);
            this.OptimizetionLablePathTextEdit.StyleController = this.dataLayoutControl2;
            this.OptimizetionLablePathTextEdit.TabIndex = 7;
            this.OptimizetionLablePathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OptimizetionLablePathTextEdit_ButtonClick);
            #endregion

            #region MaterialRequisitionReportPath

            // 
            // MaterialRequisitionReportPathTextEdit
            // 
            this.MaterialRequisitionReportPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "MaterialRequisitionReportPath", true));
            this.MaterialRequisitionReportPathTextEdit.Location = new System.Drawing.Point(507, 103);
            this.MaterialRequisitionReportPathTextEdit.Name = "MaterialRequisitionReportPathTextEdit";
            this.MaterialRequisitionReportPathTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.MaterialRequisitionReportPathTextEdit.Size = new System.Drawing.Size(415, 20);
            this.MaterialRequisitionReportPathTextEdit.StyleController = this.dataLayoutControl2;
            this.MaterialRequisitionReportPathTextEdit.TabIndex = 7;
            this.MaterialRequisitionReportPathTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(MaterialRequisitionReportPathTextEdit_ButtonClick);
            #endregion

            #region SawUpiPosition 

            // 
            // spinEdit93
            // 
            this.spinEdit93.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SawUpiPosition", true));
            this.spinEdit93.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit93.Location = new System.Drawing.Point(507, 189);
            this.spinEdit93.Name = "spinEdit93";
            this.spinEdit93.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit93.Size = new System.Drawing.Size(415, 20);
            this.spinEdit93.StyleController = this.dataLayoutControl2;
            this.spinEdit93.TabIndex = 13;

            #endregion SawUpiPosition

            #region CsvUpiPosition 


            // 
            // spinEdit911
            // 
            this.spinEdit911.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "UpiCsvPosition", true));
            this.spinEdit911.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit911.Location = new System.Drawing.Point(507, 230);
            this.spinEdit911.Name = "spinEdit911";
            this.spinEdit911.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit911.Size = new System.Drawing.Size(415, 20);
            this.spinEdit911.StyleController =this.dataLayoutControl2;
            this.spinEdit911.TabIndex = 13;
            #endregion CsvUpiPosition
            #endregion Path
            #region IsCSVHaveParameter
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsCSVHaveParameter", true));
            this.checkEdit1.Location = new System.Drawing.Point(188, 168);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(278, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl2;
            this.checkEdit1.TabIndex = 22;
            #endregion IsCSVHaveParameter
            #region Root

            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;

            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.emptySpaceItem5,
            this.PathGroup,
            this.emptySpaceItem16,
            this.UpiPosition});

            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1419, 412);
            this.layoutControlGroup1.TextVisible = false;

            #region layoutControlGroupAutoOptimizePath
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroupAutoOptimizePath";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.LabIsCSVHasPra,
            this.LabSerialNumberField,
            this.simpleSeparator7});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(470, 196);
            this.layoutControlGroup7.Text = "layoutControlGroupAutoOptimizePath";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AutoOptimizationPathText;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Auto Optimization Path";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(446, 41);
            this.layoutControlItem2.Text = "Auto Optimization Path";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(161, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.JumpQueuePathTextEdit1;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "Jump Queue Path";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(446, 41);
            this.layoutControlItem3.Text = "Jump Queue Path";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(161, 14);
            // 
            // LabIsCSVHasPra
            // 
            this.LabIsCSVHasPra.Control = this.checkEdit1;
            this.LabIsCSVHasPra.Location = new System.Drawing.Point(0, 123);
            this.LabIsCSVHasPra.Name = "LabIsCSVHasPra";
            this.LabIsCSVHasPra.Size = new System.Drawing.Size(446, 27);
            this.LabIsCSVHasPra.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabIsCSVHasPra.Text = "IsCSVHasPra";
            this.LabIsCSVHasPra.TextLocation = DevExpress.Utils.Locations.Left;
            this.LabIsCSVHasPra.TextSize = new System.Drawing.Size(161, 14);
            // 
            // LabSerialNumberField
            // 
            this.LabSerialNumberField.Control = this.SerialNumberField;
            this.LabSerialNumberField.Location = new System.Drawing.Point(0, 82);
            this.LabSerialNumberField.Name = "LabSerialNumberField";
            this.LabSerialNumberField.Size = new System.Drawing.Size(446, 41);
            this.LabSerialNumberField.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSerialNumberField.TextSize = new System.Drawing.Size(161, 14);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 150);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(446, 1);
            #endregion layoutControlGroupAutoOptimizePath

            #region layoutControlGroupOtherPath
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroupOtherPath";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.TxtSAWJumpQueuePath});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 196);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(470, 196);
            this.layoutControlGroup8.Text = "layoutControlGroupOtherPath";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.SawFilePathTextEdit1;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "Saw File Path";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(446, 41);
            this.layoutControlItem4.Text = "Saw File Path";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(161, 14);
            // 
            // TxtSAWJumpQueuePath
            // 
            this.TxtSAWJumpQueuePath.Control = this.SawJumpQueuePathTextEdit1;
            this.TxtSAWJumpQueuePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TxtSAWJumpQueuePath.CustomizationFormText = "Jump Queue Path";
            this.TxtSAWJumpQueuePath.Location = new System.Drawing.Point(0, 41);
            this.TxtSAWJumpQueuePath.Name = "TxtSAWJumpQueuePath";
            this.TxtSAWJumpQueuePath.Size = new System.Drawing.Size(446, 110);
            this.TxtSAWJumpQueuePath.Text = "SAW Jump Queue Path";
            this.TxtSAWJumpQueuePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.TxtSAWJumpQueuePath.TextSize = new System.Drawing.Size(161, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(926, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(473, 392);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            #endregion layoutControlGroupOtherPath

            #region PathGroup
            // 
            // PathGroup
            // 
            this.PathGroup.CustomizationFormText = "PathGroup";
            this.PathGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOptimizetionLablePath,
            this.ItemForMaterialRequisitionReportPath});
            this.PathGroup.Location = new System.Drawing.Point(483, 0);
            this.PathGroup.Name = "PathGroup";
            this.PathGroup.Size = new System.Drawing.Size(443, 127);

            // 
            // ItemForOptimizetionLablePath
            // 
            this.ItemForOptimizetionLablePath.Control = this.OptimizetionLablePathTextEdit;
            this.ItemForOptimizetionLablePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizetionLablePath.CustomizationFormText = "Optimize Import Parameter";
            this.ItemForOptimizetionLablePath.Location = new System.Drawing.Point(0, 0);
            this.ItemForOptimizetionLablePath.Name = "ItemForOptimizetionLablePath";
            this.ItemForOptimizetionLablePath.Size = new System.Drawing.Size(419, 41);
            this.ItemForOptimizetionLablePath.Text = "OptimizetionLablePath";
            this.ItemForOptimizetionLablePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizetionLablePath.TextSize = new System.Drawing.Size(161, 14);
            // 
            // ItemForMaterialRequisitionReportPath
            // 
            this.ItemForMaterialRequisitionReportPath.Control = this.MaterialRequisitionReportPathTextEdit;
            this.ItemForMaterialRequisitionReportPath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForMaterialRequisitionReportPath.CustomizationFormText = "Optimize Import Parameter";
            this.ItemForMaterialRequisitionReportPath.Location = new System.Drawing.Point(0, 41);
            this.ItemForMaterialRequisitionReportPath.Name = "ItemForMaterialRequisitionReportPath";
            this.ItemForMaterialRequisitionReportPath.Size = new System.Drawing.Size(419, 41);
            this.ItemForMaterialRequisitionReportPath.Text = "MaterialRequisitionReportPath";
            this.ItemForMaterialRequisitionReportPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaterialRequisitionReportPath.TextSize = new System.Drawing.Size(161, 14);

            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(470, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(13, 392);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            #endregion PathGroup

            #region UpiPosition
            // 
            // UpiPosition
            // 
            this.UpiPosition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SawUpiPosition1,
            this.CsvUpiPosition1});
            this.UpiPosition.Location = new System.Drawing.Point(483, 127);
            this.UpiPosition.Name = "UpiPosition";
            this.UpiPosition.Size = new System.Drawing.Size(443, 265);
            // 
            // SawUpiPosition1
            // 
            this.SawUpiPosition1.Control = this.spinEdit93;
            this.SawUpiPosition1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.SawUpiPosition1.CustomizationFormText = "SawUpiPosition";
            this.SawUpiPosition1.Location = new System.Drawing.Point(0, 0);
            this.SawUpiPosition1.Name = "SawUpiPosition1";
            this.SawUpiPosition1.Size = new System.Drawing.Size(419, 41);
            this.SawUpiPosition1.Text = "SawUpiPosition";
            this.SawUpiPosition1.TextLocation = DevExpress.Utils.Locations.Top;
            this.SawUpiPosition1.TextSize = new System.Drawing.Size(161, 14);
            // 
            // CsvUpiPosition1
            // 
            this.CsvUpiPosition1.Control = this.spinEdit911;
            this.CsvUpiPosition1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CsvUpiPosition1.CustomizationFormText = "SawUpiPosition";
            this.CsvUpiPosition1.Location = new System.Drawing.Point(0, 41);
            this.CsvUpiPosition1.Name = "CsvUpiPosition1";
            this.CsvUpiPosition1.Size = new System.Drawing.Size(419, 179);
            this.CsvUpiPosition1.Text = "CsvUpiPosition";
            this.CsvUpiPosition1.TextLocation = DevExpress.Utils.Locations.Top;
            this.CsvUpiPosition1.TextSize = new System.Drawing.Size(161, 14);

            #endregion UpiPosition
            #endregion Root

            #endregion Tab Optimizet

            #region xtraTabPage2
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dataLayoutControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1419, 412);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // dataLayoutControl3
            // 
            this.dataLayoutControl3.Controls.Add(this.AutoOptimizationParamLookUpEdit);
            this.dataLayoutControl3.Controls.Add(this.OptimizationOutTimeTextEdit);
            this.dataLayoutControl3.Controls.Add(this.AutoOptimizationSawParamLookUpEdit);
            this.dataLayoutControl3.Controls.Add(this.OptimizationIntervalTimeTextEdit);
            this.dataLayoutControl3.Controls.Add(this.RetryCountTextEdit);
            this.dataLayoutControl3.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl3.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl3.Name = "dataLayoutControl3";
            this.dataLayoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 379, 650, 400);
            this.dataLayoutControl3.Root = this.layoutControlGroup2;
            this.dataLayoutControl3.Size = new System.Drawing.Size(1419, 412);
            this.dataLayoutControl3.TabIndex = 0;
            this.dataLayoutControl3.Text = "dataLayoutControl3";
            // 
            // AutoOptimizationParamLookUpEdit
            // 
            this.AutoOptimizationParamLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "AutoOptimizationParam", true));
            this.AutoOptimizationParamLookUpEdit.Location = new System.Drawing.Point(24, 62);
            this.AutoOptimizationParamLookUpEdit.Name = "AutoOptimizationParamLookUpEdit";
            this.AutoOptimizationParamLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AutoOptimizationParamLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.AutoOptimizationParamLookUpEdit.Properties.NullText = "";
            this.AutoOptimizationParamLookUpEdit.Size = new System.Drawing.Size(497, 20);
            this.AutoOptimizationParamLookUpEdit.StyleController = this.dataLayoutControl3;
            this.AutoOptimizationParamLookUpEdit.TabIndex = 4;
            // 
            // OptimizationOutTimeTextEdit
            // 
            this.OptimizationOutTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "OptimizeTimeoutPeriod", true));
            this.OptimizationOutTimeTextEdit.Location = new System.Drawing.Point(24, 230);
            this.OptimizationOutTimeTextEdit.Name = "OptimizationOutTimeTextEdit";
            this.OptimizationOutTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OptimizationOutTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OptimizationOutTimeTextEdit.Properties.Mask.EditMask = "N0";
            this.OptimizationOutTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OptimizationOutTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OptimizationOutTimeTextEdit.Size = new System.Drawing.Size(497, 20);
            this.OptimizationOutTimeTextEdit.StyleController = this.dataLayoutControl3;
            this.OptimizationOutTimeTextEdit.TabIndex = 9;
            // 
            // AutoOptimizationSawParamLookUpEdit
            // 
            this.AutoOptimizationSawParamLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "AutoOptimizationSawParam", true));
            this.AutoOptimizationSawParamLookUpEdit.Location = new System.Drawing.Point(24, 103);
            this.AutoOptimizationSawParamLookUpEdit.Name = "AutoOptimizationSawParamLookUpEdit";
            this.AutoOptimizationSawParamLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AutoOptimizationSawParamLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.AutoOptimizationSawParamLookUpEdit.Properties.NullText = "";
            this.AutoOptimizationSawParamLookUpEdit.Size = new System.Drawing.Size(497, 20);
            this.AutoOptimizationSawParamLookUpEdit.StyleController = this.dataLayoutControl3;
            this.AutoOptimizationSawParamLookUpEdit.TabIndex = 5;
            // 
            // OptimizationIntervalTimeTextEdit
            // 
            this.OptimizationIntervalTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "RefreshInterval", true));
            this.OptimizationIntervalTimeTextEdit.Location = new System.Drawing.Point(24, 189);
            this.OptimizationIntervalTimeTextEdit.Name = "OptimizationIntervalTimeTextEdit";
            this.OptimizationIntervalTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OptimizationIntervalTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OptimizationIntervalTimeTextEdit.Properties.Mask.EditMask = "N0";
            this.OptimizationIntervalTimeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OptimizationIntervalTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OptimizationIntervalTimeTextEdit.Size = new System.Drawing.Size(497, 20);
            this.OptimizationIntervalTimeTextEdit.StyleController = this.dataLayoutControl3;
            this.OptimizationIntervalTimeTextEdit.TabIndex = 10;
            // 
            // RetryCountTextEdit
            // 
            this.RetryCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "RetryCount", true));
            this.RetryCountTextEdit.Location = new System.Drawing.Point(24, 271);
            this.RetryCountTextEdit.Name = "RetryCountTextEdit";
            this.RetryCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.RetryCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RetryCountTextEdit.Properties.Mask.EditMask = "N0";
            this.RetryCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.RetryCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.RetryCountTextEdit.Size = new System.Drawing.Size(497, 20);
            this.RetryCountTextEdit.StyleController = this.dataLayoutControl3;
            this.RetryCountTextEdit.TabIndex = 13;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AutoParamGroup,
            this.TimeSettingGroup,
            this.emptySpaceItem9});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1419, 412);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // AutoParamGroup
            // 
            this.AutoParamGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAutoOptimizationSawParam,
            this.ItemForAutoOptimizationParam});
            this.AutoParamGroup.Location = new System.Drawing.Point(0, 0);
            this.AutoParamGroup.Name = "AutoParamGroup";
            this.AutoParamGroup.Size = new System.Drawing.Size(525, 127);
            // 
            // ItemForAutoOptimizationSawParam
            // 
            this.ItemForAutoOptimizationSawParam.Control = this.AutoOptimizationSawParamLookUpEdit;
            this.ItemForAutoOptimizationSawParam.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForAutoOptimizationSawParam.CustomizationFormText = "Auto Optimization Saw Param";
            this.ItemForAutoOptimizationSawParam.Location = new System.Drawing.Point(0, 41);
            this.ItemForAutoOptimizationSawParam.Name = "ItemForAutoOptimizationSawParam";
            this.ItemForAutoOptimizationSawParam.Size = new System.Drawing.Size(501, 41);
            this.ItemForAutoOptimizationSawParam.Text = "Auto Optimization Saw Param";
            this.ItemForAutoOptimizationSawParam.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAutoOptimizationSawParam.TextSize = new System.Drawing.Size(162, 14);
            this.ItemForAutoOptimizationSawParam.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ItemForAutoOptimizationParam
            // 
            this.ItemForAutoOptimizationParam.Control = this.AutoOptimizationParamLookUpEdit;
            this.ItemForAutoOptimizationParam.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForAutoOptimizationParam.CustomizationFormText = "Auto Optimization Param";
            this.ItemForAutoOptimizationParam.Location = new System.Drawing.Point(0, 0);
            this.ItemForAutoOptimizationParam.Name = "ItemForAutoOptimizationParam";
            this.ItemForAutoOptimizationParam.Size = new System.Drawing.Size(501, 41);
            this.ItemForAutoOptimizationParam.Text = "Auto Optimization Param";
            this.ItemForAutoOptimizationParam.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAutoOptimizationParam.TextSize = new System.Drawing.Size(162, 14);
            // 
            // TimeSettingGroup
            // 
            this.TimeSettingGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForRetryCount,
            this.ItemForOptimizationIntervalTime,
            this.ItemForOptimizationOutTime});
            this.TimeSettingGroup.Location = new System.Drawing.Point(0, 127);
            this.TimeSettingGroup.Name = "TimeSettingGroup";
            this.TimeSettingGroup.Size = new System.Drawing.Size(525, 265);
            // 
            // ItemForRetryCount
            // 
            this.ItemForRetryCount.Control = this.RetryCountTextEdit;
            this.ItemForRetryCount.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForRetryCount.CustomizationFormText = "Retry Count";
            this.ItemForRetryCount.Location = new System.Drawing.Point(0, 82);
            this.ItemForRetryCount.Name = "ItemForRetryCount";
            this.ItemForRetryCount.Size = new System.Drawing.Size(501, 138);
            this.ItemForRetryCount.Text = "Retry Count";
            this.ItemForRetryCount.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRetryCount.TextSize = new System.Drawing.Size(162, 14);
            // 
            // ItemForOptimizationIntervalTime
            // 
            this.ItemForOptimizationIntervalTime.Control = this.OptimizationIntervalTimeTextEdit;
            this.ItemForOptimizationIntervalTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizationIntervalTime.CustomizationFormText = "Optimization Interval Time";
            this.ItemForOptimizationIntervalTime.Location = new System.Drawing.Point(0, 0);
            this.ItemForOptimizationIntervalTime.Name = "ItemForOptimizationIntervalTime";
            this.ItemForOptimizationIntervalTime.Size = new System.Drawing.Size(501, 41);
            this.ItemForOptimizationIntervalTime.Text = "Optimization Interval Time";
            this.ItemForOptimizationIntervalTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizationIntervalTime.TextSize = new System.Drawing.Size(162, 14);
            // 
            // ItemForOptimizationOutTime
            // 
            this.ItemForOptimizationOutTime.Control = this.OptimizationOutTimeTextEdit;
            this.ItemForOptimizationOutTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForOptimizationOutTime.CustomizationFormText = "Optimization Out Time";
            this.ItemForOptimizationOutTime.Location = new System.Drawing.Point(0, 41);
            this.ItemForOptimizationOutTime.Name = "ItemForOptimizationOutTime";
            this.ItemForOptimizationOutTime.Size = new System.Drawing.Size(501, 41);
            this.ItemForOptimizationOutTime.Text = "Optimization Out Time";
            this.ItemForOptimizationOutTime.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizationOutTime.TextSize = new System.Drawing.Size(162, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(525, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(874, 392);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            #endregion
            #region xtraTabPage4
            //
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.dataLayoutControl6);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1419, 412);
            this.xtraTabPage4.Text = "xtraTabPage4";
            // 
            // dataLayoutControl6
            // 
            this.dataLayoutControl6.Controls.Add(this.CsvSplitTypeComboBox);
            this.dataLayoutControl6.Controls.Add(this.spinEdit1);
            this.dataLayoutControl6.Controls.Add(this.spinEdit2);
            this.dataLayoutControl6.DataSource = this.bindingSource_CsvfileSplitRule;
            this.dataLayoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl6.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl6.Name = "dataLayoutControl6";
            this.dataLayoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2932, 729, 650, 398);
            this.dataLayoutControl6.Root = this.layoutControlGroup5;
            this.dataLayoutControl6.Size = new System.Drawing.Size(1419, 412);
            this.dataLayoutControl6.TabIndex = 0;
            this.dataLayoutControl6.Text = "dataLayoutControl6";
            // 
            // CsvSplitTypeComboBox
            // 
            this.CsvSplitTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_CsvfileSplitRule, "CsvfileSplitType", true));
            this.CsvSplitTypeComboBox.Location = new System.Drawing.Point(2, 19);
            this.CsvSplitTypeComboBox.Name = "CsvSplitTypeComboBox";
            this.CsvSplitTypeComboBox.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CsvSplitTypeComboBox.Properties.Appearance.Options.UseTextOptions = true;
            this.CsvSplitTypeComboBox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CsvSplitTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.CsvSplitTypeComboBox.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("DoNotSplit", "DoNotSplit", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AccordingToMaterials", "AccordingToMaterials", 1)});
            this.CsvSplitTypeComboBox.Size = new System.Drawing.Size(527, 20);
            this.CsvSplitTypeComboBox.StyleController = this.dataLayoutControl6;
            this.CsvSplitTypeComboBox.TabIndex = 4;
            this.CsvSplitTypeComboBox.EditValueChanged += new System.EventHandler(this.CsvSplitTypeComboBox_EditValueChanged);
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_CsvfileSplitRule, "MinWidthOfMechanicalGripperForSlo", true));
            this.spinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit1.Location = new System.Drawing.Point(2, 60);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit1.Size = new System.Drawing.Size(527, 20);
            this.spinEdit1.StyleController = this.dataLayoutControl6;
            this.spinEdit1.TabIndex = 5;
            // 
            // bindingSource_CsvfileSplitRule
            // 
            this.bindingSource_CsvfileSplitRule.DataSource = typeof(Forms.Optimization.OptimizeEngine.ViewModels.EngineCsvfileSplitRuleViewModel);
            // 
            // spinEdit2
            // 
            this.spinEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_CsvfileSplitRule, "MinCuttingSizeWidth", true));
            this.spinEdit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit2.Location = new System.Drawing.Point(2, 101);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit2.Size = new System.Drawing.Size(527, 20);
            this.spinEdit2.StyleController = this.dataLayoutControl6;
            this.spinEdit2.TabIndex = 6;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabCsvfileSplitType,
            this.LabMinWidthOfMechanicalGripperForSlo,
            this.LabMinCuttingSizeWidth,
            this.emptySpaceItem10});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(1419, 412);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // LabCsvfileSplitType
            // 
            this.LabCsvfileSplitType.Control = this.CsvSplitTypeComboBox;
            this.LabCsvfileSplitType.Location = new System.Drawing.Point(0, 0);
            this.LabCsvfileSplitType.Name = "LabCsvfileSplitType";
            this.LabCsvfileSplitType.Size = new System.Drawing.Size(531, 41);
            this.LabCsvfileSplitType.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabCsvfileSplitType.TextSize = new System.Drawing.Size(213, 14);
            // 
            // LabMinWidthOfMechanicalGripperForSlo
            // 
            this.LabMinWidthOfMechanicalGripperForSlo.Control = this.spinEdit1;
            this.LabMinWidthOfMechanicalGripperForSlo.Location = new System.Drawing.Point(0, 41);
            this.LabMinWidthOfMechanicalGripperForSlo.Name = "LabMinWidthOfMechanicalGripperForSlo";
            this.LabMinWidthOfMechanicalGripperForSlo.Size = new System.Drawing.Size(531, 41);
            this.LabMinWidthOfMechanicalGripperForSlo.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabMinWidthOfMechanicalGripperForSlo.TextSize = new System.Drawing.Size(213, 14);
            this.LabMinWidthOfMechanicalGripperForSlo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LabMinCuttingSizeWidth
            // 
            this.LabMinCuttingSizeWidth.Control = this.spinEdit2;
            this.LabMinCuttingSizeWidth.Location = new System.Drawing.Point(0, 82);
            this.LabMinCuttingSizeWidth.Name = "LabMinCuttingSizeWidth";
            this.LabMinCuttingSizeWidth.Size = new System.Drawing.Size(531, 330);
            this.LabMinCuttingSizeWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabMinCuttingSizeWidth.TextSize = new System.Drawing.Size(213, 14);
            this.LabMinCuttingSizeWidth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(531, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(888, 412);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            #endregion
            #region xtraTabPage5
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.dataLayoutControl7);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1419, 412);
            this.xtraTabPage5.Text = "xtraTabPage5";
            // 
            // dataLayoutControl7
            // 
            this.dataLayoutControl7.Controls.Add(this.VerificationTypeComboBox);
            this.dataLayoutControl7.DataSource = this.bindingSource_VerificationRule;
            this.dataLayoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl7.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl7.Name = "dataLayoutControl7";
            this.dataLayoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(896, 534, 650, 286);
            this.dataLayoutControl7.Root = this.layoutControlGroup6;
            this.dataLayoutControl7.Size = new System.Drawing.Size(1419, 412);
            this.dataLayoutControl7.TabIndex = 0;
            this.dataLayoutControl7.Text = "dataLayoutControl7";
            // 
            // VerificationTypeComboBox
            // 
            this.VerificationTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_VerificationRule, "VerificationType", true));
            this.VerificationTypeComboBox.Location = new System.Drawing.Point(2, 19);
            this.VerificationTypeComboBox.Name = "VerificationTypeComboBox";
            this.VerificationTypeComboBox.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.VerificationTypeComboBox.Properties.Appearance.Options.UseTextOptions = true;
            this.VerificationTypeComboBox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.VerificationTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.VerificationTypeComboBox.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NotHandled", "NotHandled", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OptimalLogic", "OptimalLogic", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SharingToMaiyun", "SharingToMaiyun", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SawsIntegration", "SawsIntegration", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TailBoardConsumption", "TailBoardConsumption", 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AdditionalProductionFilling", "AdditionalProductionFilling", 5)});
            this.VerificationTypeComboBox.Size = new System.Drawing.Size(527, 20);
            this.VerificationTypeComboBox.StyleController = this.dataLayoutControl7;
            this.VerificationTypeComboBox.TabIndex = 4;
            this.VerificationTypeComboBox.EditValueChanged += new System.EventHandler(this.VerificationTypeComboBox_EditValueChanged);
            // 
            // bindingSource_VerificationRule
            // 
            this.bindingSource_VerificationRule.DataSource = typeof(Forms.Optimization.OptimizeEngine.ViewModels.EngineResultVerificationRuleViewModel);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabVerificationType,
            this.emptySpaceItem11});
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(1419, 412);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // LabVerificationType
            // 
            this.LabVerificationType.Control = this.VerificationTypeComboBox;
            this.LabVerificationType.Location = new System.Drawing.Point(0, 0);
            this.LabVerificationType.Name = "LabVerificationType";
            this.LabVerificationType.Size = new System.Drawing.Size(531, 412);
            this.LabVerificationType.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabVerificationType.TextSize = new System.Drawing.Size(107, 14);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(531, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(888, 412);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            #endregion
            #region xtraTabPage7
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.dataLayoutControl9);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1419, 412);
            this.xtraTabPage7.Text = "xtraTabPage7";
            // 
            // dataLayoutControl9
            // 
            this.dataLayoutControl9.Controls.Add(this.MaterialLaborBalance);
            this.dataLayoutControl9.Controls.Add(this.SortByHighestPriority);
            this.dataLayoutControl9.Controls.Add(this.SortSecondPriority);
            this.dataLayoutControl9.Controls.Add(this.SortThirdPriority);
            this.dataLayoutControl9.Controls.Add(this.IsRetainOptimalResults);
            this.dataLayoutControl9.Controls.Add(this.IsReferTheOriginalParameters);
            this.dataLayoutControl9.DataSource = this.bindingSource_optimizisetting;
            this.dataLayoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl9.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl9.Name = "dataLayoutControl9";
            this.dataLayoutControl9.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(735, 271, 650, 400);
            this.dataLayoutControl9.Root = this.layoutControlGroup10;
            this.dataLayoutControl9.Size = new System.Drawing.Size(1419, 412);
            this.dataLayoutControl9.TabIndex = 0;
            this.dataLayoutControl9.Text = "dataLayoutControl9";
            // 
            // MaterialLaborBalance
            // 
            this.MaterialLaborBalance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "MaterialLaborBalance", true));
            this.MaterialLaborBalance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.MaterialLaborBalance.Location = new System.Drawing.Point(24, 185);
            this.MaterialLaborBalance.Name = "MaterialLaborBalance";
            this.MaterialLaborBalance.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MaterialLaborBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.MaterialLaborBalance.Size = new System.Drawing.Size(496, 20);
            this.MaterialLaborBalance.StyleController = this.dataLayoutControl9;
            this.MaterialLaborBalance.TabIndex = 7;
            // 
            // SortByHighestPriority
            // 
            this.SortByHighestPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SortByHighestPriority", true));
            this.SortByHighestPriority.Location = new System.Drawing.Point(24, 62);
            this.SortByHighestPriority.Name = "SortByHighestPriority";
            this.SortByHighestPriority.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SortByHighestPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.SortByHighestPriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", null, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TheHighestUtilizationRate", "TheHighestUtilizationRate", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LowestTotalMaterialCost", "LowestTotalMaterialCost", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MinimumSawingDiagram", "MinimumSawingDiagram", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ShortestSawingTime", "ShortestSawingTime", 4)});
            this.SortByHighestPriority.Size = new System.Drawing.Size(496, 20);
            this.SortByHighestPriority.StyleController = this.dataLayoutControl9;
            this.SortByHighestPriority.TabIndex = 4;
            this.SortByHighestPriority.EditValueChanged += new System.EventHandler(this.SortByHighestPriority_EditValueChanged);
            // 
            // SortSecondPriority
            // 
            this.SortSecondPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SortSecondPriority", true));
            this.SortSecondPriority.Location = new System.Drawing.Point(24, 103);
            this.SortSecondPriority.Name = "SortSecondPriority";
            this.SortSecondPriority.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SortSecondPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.SortSecondPriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ",null,0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TheHighestUtilizationRate", "TheHighestUtilizationRate", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LowestTotalMaterialCost", "LowestTotalMaterialCost", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MinimumSawingDiagram", "MinimumSawingDiagram", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ShortestSawingTime", "ShortestSawingTime", 4)});
            this.SortSecondPriority.Size = new System.Drawing.Size(496, 20);
            this.SortSecondPriority.StyleController = this.dataLayoutControl9;
            this.SortSecondPriority.TabIndex = 5;
            this.SortSecondPriority.EditValueChanged += new System.EventHandler(this.SortSecondPriority_EditValueChanged);
            // 
            // SortThirdPriority
            // 
            this.SortThirdPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "SortThirdPriority", true));
            this.SortThirdPriority.Location = new System.Drawing.Point(24, 144);
            this.SortThirdPriority.Name = "SortThirdPriority";
            this.SortThirdPriority.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SortThirdPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.SortThirdPriority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem( " ",null,0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TheHighestUtilizationRate", "TheHighestUtilizationRate", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("LowestTotalMaterialCost", "LowestTotalMaterialCost", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MinimumSawingDiagram", "MinimumSawingDiagram", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ShortestSawingTime", "ShortestSawingTime", 4)});
            this.SortThirdPriority.Size = new System.Drawing.Size(496, 20);
            this.SortThirdPriority.StyleController = this.dataLayoutControl9;
            this.SortThirdPriority.TabIndex = 6;
            this.SortThirdPriority.EditValueChanged += new System.EventHandler(this.SortThirdPriority_EditValueChanged);
            // 
            // IsRetainOptimalResults
            // 
            this.IsRetainOptimalResults.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsRetainOptimalResults", true));
            this.IsRetainOptimalResults.Location = new System.Drawing.Point(207, 209);
            this.IsRetainOptimalResults.Name = "IsRetainOptimalResults";
            this.IsRetainOptimalResults.Properties.Caption = "";
            this.IsRetainOptimalResults.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsRetainOptimalResults.Size = new System.Drawing.Size(313, 18);
            this.IsRetainOptimalResults.StyleController = this.dataLayoutControl9;
            this.IsRetainOptimalResults.TabIndex = 8;
            // 
            // IsReferTheOriginalParameters
            // 
            this.IsReferTheOriginalParameters.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizisetting, "IsReferTheOriginalParameters", true));
            this.IsReferTheOriginalParameters.Location = new System.Drawing.Point(207, 237);
            this.IsReferTheOriginalParameters.Name = "IsReferTheOriginalParameters";
            this.IsReferTheOriginalParameters.Properties.Caption = "";
            this.IsReferTheOriginalParameters.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsReferTheOriginalParameters.Size = new System.Drawing.Size(313, 18);
            this.IsReferTheOriginalParameters.StyleController = this.dataLayoutControl9;
            this.IsReferTheOriginalParameters.TabIndex = 8;
            this.IsReferTheOriginalParameters.CheckedChanged += new System.EventHandler(this.IsReferTheOriginalParameters_CheckedChanged);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11,
            this.emptySpaceItem7});
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(1419, 412);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabMaterialLaborBalance,
            this.LabSortThirdPriority,
            this.LabSortSecondPriority,
            this.LabSortByHighestPriority,
            this.ChkIsRetainOptimalResults,
            this.emptySpaceItem15,
            this.simpleSeparator6,
            this.ChkIsReferTheOriginalParameters,
            this.simpleSeparator11});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(524, 392);

            // 
            // LabMaterialLaborBalance
            // 
            this.LabMaterialLaborBalance.Control = this.MaterialLaborBalance;
            this.LabMaterialLaborBalance.Location = new System.Drawing.Point(0, 123);
            this.LabMaterialLaborBalance.Name = "LabMaterialLaborBalance";
            this.LabMaterialLaborBalance.Size = new System.Drawing.Size(500, 41);
            this.LabMaterialLaborBalance.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabMaterialLaborBalance.TextSize = new System.Drawing.Size(180, 14);
            // 
            // LabSortThirdPriority
            // 
            this.LabSortThirdPriority.Control = this.SortThirdPriority;
            this.LabSortThirdPriority.Location = new System.Drawing.Point(0, 82);
            this.LabSortThirdPriority.Name = "LabSortThirdPriority";
            this.LabSortThirdPriority.Size = new System.Drawing.Size(500, 41);
            this.LabSortThirdPriority.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSortThirdPriority.TextSize = new System.Drawing.Size(180, 14);
            // 
            // LabSortSecondPriority
            // 
            this.LabSortSecondPriority.Control = this.SortSecondPriority;
            this.LabSortSecondPriority.Location = new System.Drawing.Point(0, 41);
            this.LabSortSecondPriority.Name = "LabSortSecondPriority";
            this.LabSortSecondPriority.Size = new System.Drawing.Size(500, 41);
            this.LabSortSecondPriority.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSortSecondPriority.TextSize = new System.Drawing.Size(180, 14);
            // 
            // LabSortByHighestPriority
            // 
            this.LabSortByHighestPriority.Control = this.SortByHighestPriority;
            this.LabSortByHighestPriority.Location = new System.Drawing.Point(0, 0);
            this.LabSortByHighestPriority.Name = "LabSortByHighestPriority";
            this.LabSortByHighestPriority.Size = new System.Drawing.Size(500, 41);
            this.LabSortByHighestPriority.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabSortByHighestPriority.TextSize = new System.Drawing.Size(180, 14);
            // 
            // ChkIsRetainOptimalResults
            // 
            this.ChkIsRetainOptimalResults.Control = this.IsRetainOptimalResults;
            this.ChkIsRetainOptimalResults.Location = new System.Drawing.Point(0, 164);
            this.ChkIsRetainOptimalResults.Name = "ChkIsRetainOptimalResults";
            this.ChkIsRetainOptimalResults.Size = new System.Drawing.Size(500, 27);
            this.ChkIsRetainOptimalResults.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ChkIsRetainOptimalResults.TextSize = new System.Drawing.Size(180, 14);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 220);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(500, 127);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 191);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(500, 1);
            // 
            // ChkIsReferTheOriginalParameters
            // 
            this.ChkIsReferTheOriginalParameters.Control = this.IsReferTheOriginalParameters;
            this.ChkIsReferTheOriginalParameters.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ChkIsReferTheOriginalParameters.CustomizationFormText = "ChkIsRetainOptimalResults";
            this.ChkIsReferTheOriginalParameters.Location = new System.Drawing.Point(0, 192);
            this.ChkIsReferTheOriginalParameters.Name = "ChkIsReferTheOriginalParameters";
            this.ChkIsReferTheOriginalParameters.Size = new System.Drawing.Size(500, 27);
            this.ChkIsReferTheOriginalParameters.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ChkIsReferTheOriginalParameters.TextSize = new System.Drawing.Size(180, 14);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(0, 219);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(500, 1);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(524, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(875, 392);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            #endregion
            #region xtraTabPage6
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.dataLayoutControl8);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.PageVisible = false;
            this.xtraTabPage6.Size = new System.Drawing.Size(1419, 412);
            this.xtraTabPage6.Text = "xtraTabPage6";
            // 
            // dataLayoutControl8
            // 
            this.dataLayoutControl8.Controls.Add(this.spinEdit3);
            this.dataLayoutControl8.Controls.Add(this.spinEdit4);
            this.dataLayoutControl8.Controls.Add(this.spinEdit5);
            this.dataLayoutControl8.Controls.Add(this.spinEdit6);
            this.dataLayoutControl8.Controls.Add(this.spinEdit7);
            this.dataLayoutControl8.Controls.Add(this.spinEdit8);
            this.dataLayoutControl8.Controls.Add(this.TxtMinLengthOfStrips);
            this.dataLayoutControl8.Controls.Add(this.ChkIsStripForMaterial);
            this.dataLayoutControl8.Controls.Add(this.TxtSawPathAfterFilling);
            this.dataLayoutControl8.Controls.Add(this.spinEdit9);
            this.dataLayoutControl8.Controls.Add(this.spinEdit10);
            this.dataLayoutControl8.Controls.Add(this.spinEdit91);
            this.dataLayoutControl8.Controls.Add(this.spinEdit92);
            this.dataLayoutControl8.Controls.Add(this.ChkIsFill);
            this.dataLayoutControl8.Controls.Add(this.ChkIsSavePic);
            this.dataLayoutControl8.DataSource = this.bindingSource_EngineFillsettings;
            this.dataLayoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl8.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl8.Name = "dataLayoutControl8";
            this.dataLayoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(924, 406, 650, 400);
            this.dataLayoutControl8.Root = this.layoutControlGroup9;
            this.dataLayoutControl8.Size = new System.Drawing.Size(1419, 412);
            this.dataLayoutControl8.TabIndex = 0;
            this.dataLayoutControl8.Text = "dataLayoutControl8";

            //
            // spinEdit3
            // 
            this.spinEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "MaxWidthRemainingBefore", true));
            this.spinEdit3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit3.Location = new System.Drawing.Point(452, 62);
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit3.Size = new System.Drawing.Size(459, 20);
            this.spinEdit3.StyleController = this.dataLayoutControl8;
            this.spinEdit3.TabIndex = 4;
            // 
            // bindingSource_EngineFillsettings
            // 
            this.bindingSource_EngineFillsettings.DataSource = typeof(Forms.Optimization.OptimizeEngine.ViewModels.EngineFillSettingViewModel);

            // 
            // spinEdit4
            // 
            this.spinEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "MinWidththRemainingBefore", true));
            this.spinEdit4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit4.Location = new System.Drawing.Point(452, 103);
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit4.Size = new System.Drawing.Size(459, 20);
            this.spinEdit4.StyleController = this.dataLayoutControl8;
            this.spinEdit4.TabIndex = 5;
            // 
            // spinEdit5
            // 
            this.spinEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "MinWidthRemainingAfter", true));
            this.spinEdit5.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit5.Location = new System.Drawing.Point(452, 144);
            this.spinEdit5.Name = "spinEdit5";
            this.spinEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit5.Size = new System.Drawing.Size(459, 20);
            this.spinEdit5.StyleController = this.dataLayoutControl8;
            this.spinEdit5.TabIndex = 6;
            // 
            // spinEdit6
            // 
            this.spinEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "MinLengthRemainingAfter", true));
            this.spinEdit6.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit6.Location = new System.Drawing.Point(452, 185);
            this.spinEdit6.Name = "spinEdit6";
            this.spinEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit6.Size = new System.Drawing.Size(459, 20);
            this.spinEdit6.StyleController = this.dataLayoutControl8;
            this.spinEdit6.TabIndex = 7;
            // 
            // spinEdit7
            // 
            this.spinEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "MaxLengthRemainingBefore", true));
            this.spinEdit7.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit7.Location = new System.Drawing.Point(452, 226);
            this.spinEdit7.Name = "spinEdit7";
            this.spinEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit7.Size = new System.Drawing.Size(459, 20);
            this.spinEdit7.StyleController = this.dataLayoutControl8;
            this.spinEdit7.TabIndex = 8;
            // 
            // spinEdit8
            // 
            this.spinEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "MinLengthRemainingBefore", true));
            this.spinEdit8.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit8.Location = new System.Drawing.Point(452, 267);
            this.spinEdit8.Name = "spinEdit8";
            this.spinEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit8.Size = new System.Drawing.Size(459, 20);
            this.spinEdit8.StyleController = this.dataLayoutControl8;
            this.spinEdit8.TabIndex = 9;
            // 
            // TxtMinLengthOfStrips
            // 
            this.TxtMinLengthOfStrips.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "MinLengthOfStrips", true));
            this.TxtMinLengthOfStrips.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TxtMinLengthOfStrips.Location = new System.Drawing.Point(24, 186);
            this.TxtMinLengthOfStrips.Name = "TxtMinLengthOfStrips";
            this.TxtMinLengthOfStrips.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.TxtMinLengthOfStrips.Size = new System.Drawing.Size(390, 20);
            this.TxtMinLengthOfStrips.StyleController = this.dataLayoutControl8;
            this.TxtMinLengthOfStrips.TabIndex = 11;
            // 
            // ChkIsStripForMaterial
            // 
            this.ChkIsStripForMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "IsStripForMaterial", true));
            this.ChkIsStripForMaterial.Location = new System.Drawing.Point(181, 73);
            this.ChkIsStripForMaterial.Name = "ChkIsStripForMaterial";
            this.ChkIsStripForMaterial.Properties.Caption = "";
            this.ChkIsStripForMaterial.Size = new System.Drawing.Size(233, 18);
            this.ChkIsStripForMaterial.StyleController = this.dataLayoutControl8;
            this.ChkIsStripForMaterial.TabIndex = 12;
            // 
            // TxtSawPathAfterFilling
            // 
            this.TxtSawPathAfterFilling.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "SawPathAfterFilling", true));
            this.TxtSawPathAfterFilling.Location = new System.Drawing.Point(24, 145);
            this.TxtSawPathAfterFilling.Name = "TxtSawPathAfterFilling";
            this.TxtSawPathAfterFilling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });

            this.TxtSawPathAfterFilling.Size = new System.Drawing.Size(390, 20);
            this.TxtSawPathAfterFilling.StyleController = this.dataLayoutControl8;
            this.TxtSawPathAfterFilling.TabIndex = 10;
            this.TxtSawPathAfterFilling.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(TxtSawPathAfterFilling_ButtonClick);
            // 
            // spinEdit9
            // 
            this.spinEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "SawUpiPosition", true));
            this.spinEdit9.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit9.Location = new System.Drawing.Point(24, 227);
            this.spinEdit9.Name = "spinEdit9";
            this.spinEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit9.Size = new System.Drawing.Size(390, 20);
            this.spinEdit9.StyleController = this.dataLayoutControl8;
            this.spinEdit9.TabIndex = 13;
            // 
            // spinEdit10
            // 
            this.spinEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "FillTimeoutPeriod", true));
            this.spinEdit10.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit10.Location = new System.Drawing.Point(24, 268);
            this.spinEdit10.Name = "spinEdit10";
            this.spinEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit10.Size = new System.Drawing.Size(390, 20);
            this.spinEdit10.StyleController = this.dataLayoutControl8;
            this.spinEdit10.TabIndex = 14;
            // 
            // spinEdit91
            // 
            this.spinEdit91.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "UpiCsvPosition", true));
            this.spinEdit91.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit91.Location = new System.Drawing.Point(24, 309);
            this.spinEdit91.Name = "spinEdit91";
            this.spinEdit91.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit91.Size = new System.Drawing.Size(390, 20);
            this.spinEdit91.StyleController = this.dataLayoutControl8;
            this.spinEdit91.TabIndex = 13;
            // 
            // spinEdit92
            // 
            this.spinEdit92.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "PRIORITYPositionText", true));
            this.spinEdit92.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit92.Location = new System.Drawing.Point(24, 350);
            this.spinEdit92.Name = "spinEdit92";
            this.spinEdit92.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit92.Size = new System.Drawing.Size(390, 20);
            this.spinEdit92.StyleController = this.dataLayoutControl8;
            this.spinEdit92.TabIndex = 13;
            // 
            // ChkIsFill
            // 
            this.ChkIsFill.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "IsFill", true));
            this.ChkIsFill.Location = new System.Drawing.Point(181, 45);
            this.ChkIsFill.Name = "ChkIsFill";
            this.ChkIsFill.Properties.Caption = "";
            this.ChkIsFill.Size = new System.Drawing.Size(233, 18);
            this.ChkIsFill.StyleController = this.dataLayoutControl8;
            this.ChkIsFill.TabIndex = 15;
            // 
            // ChkIsSavePic
            // 
            this.ChkIsSavePic.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_EngineFillsettings, "IsSavePic", true));
            this.ChkIsSavePic.Location = new System.Drawing.Point(181, 100);
            this.ChkIsSavePic.Name = "ChkIsSavePic";
            this.ChkIsSavePic.Properties.Caption = "";
            this.ChkIsSavePic.Size = new System.Drawing.Size(233, 18);
            this.ChkIsSavePic.StyleController = this.dataLayoutControl8;
            this.ChkIsSavePic.TabIndex = 16;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.RemainingSetting,
            this.StripSetting,
            this.emptySpaceItem14});
            this.layoutControlGroup9.Name = "Root";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1419, 412);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(915, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(484, 392);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RemainingSetting
            // 
            this.RemainingSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MaxWidthRemainingBefore,
            this.MinWidththRemainingBefore,
            this.MinWidthRemainingAfter,
            this.MinLengthRemainingAfter,
            this.MaxLengthRemainingBefore,
            this.MinLengthRemainingBefore});
            this.RemainingSetting.Location = new System.Drawing.Point(428, 0);
            this.RemainingSetting.Name = "RemainingSetting";
            this.RemainingSetting.Size = new System.Drawing.Size(487, 392);

            // 
            // MaxWidthRemainingBefore
            // 
            this.MaxWidthRemainingBefore.Control = this.spinEdit3;
            this.MaxWidthRemainingBefore.Location = new System.Drawing.Point(0, 0);
            this.MaxWidthRemainingBefore.Name = "MaxWidthRemainingBefore";
            this.MaxWidthRemainingBefore.Size = new System.Drawing.Size(463, 41);
            this.MaxWidthRemainingBefore.TextLocation = DevExpress.Utils.Locations.Top;
            this.MaxWidthRemainingBefore.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinWidththRemainingBefore
            // 
            this.MinWidththRemainingBefore.Control = this.spinEdit4;
            this.MinWidththRemainingBefore.Location = new System.Drawing.Point(0, 41);
            this.MinWidththRemainingBefore.Name = "MinWidththRemainingBefore";
            this.MinWidththRemainingBefore.Size = new System.Drawing.Size(463, 41);
            this.MinWidththRemainingBefore.TextLocation = DevExpress.Utils.Locations.Top;
            this.MinWidththRemainingBefore.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinWidthRemainingAfter
            // 
            this.MinWidthRemainingAfter.Control = this.spinEdit5;
            this.MinWidthRemainingAfter.Location = new System.Drawing.Point(0, 82);
            this.MinWidthRemainingAfter.Name = "MinWidthRemainingAfter";
            this.MinWidthRemainingAfter.Size = new System.Drawing.Size(463, 41);
            this.MinWidthRemainingAfter.TextLocation = DevExpress.Utils.Locations.Top;
            this.MinWidthRemainingAfter.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinLengthRemainingAfter
            // 
            this.MinLengthRemainingAfter.Control = this.spinEdit6;
            this.MinLengthRemainingAfter.Location = new System.Drawing.Point(0, 123);
            this.MinLengthRemainingAfter.Name = "MinLengthRemainingAfter";
            this.MinLengthRemainingAfter.Size = new System.Drawing.Size(463, 41);
            this.MinLengthRemainingAfter.TextLocation = DevExpress.Utils.Locations.Top;
            this.MinLengthRemainingAfter.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MaxLengthRemainingBefore
            // 
            this.MaxLengthRemainingBefore.Control = this.spinEdit7;
            this.MaxLengthRemainingBefore.Location = new System.Drawing.Point(0, 164);
            this.MaxLengthRemainingBefore.Name = "MaxLengthRemainingBefore";
            this.MaxLengthRemainingBefore.Size = new System.Drawing.Size(463, 41);
            this.MaxLengthRemainingBefore.TextLocation = DevExpress.Utils.Locations.Top;
            this.MaxLengthRemainingBefore.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinLengthRemainingBefore
            // 
            this.MinLengthRemainingBefore.Control = this.spinEdit8;
            this.MinLengthRemainingBefore.Location = new System.Drawing.Point(0, 205);
            this.MinLengthRemainingBefore.Name = "MinLengthRemainingBefore";
            this.MinLengthRemainingBefore.Size = new System.Drawing.Size(463, 142);
            this.MinLengthRemainingBefore.TextLocation = DevExpress.Utils.Locations.Top;
            this.MinLengthRemainingBefore.TextSize = new System.Drawing.Size(154, 14);
            // 
            // StripSetting
            // 
            this.StripSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SawPathAfterFilling,
            this.MinLengthOfStrips,
            this.SawUpiPosition,
            this.FillTimeoutPeriod,
            this.CsvUpiPosition,
            this.PRIORITYPositionText,
            this.emptySpaceItem6,
            this.IsStripForMaterial,
            this.simpleSeparator8,
            this.IsFill,
            this.simpleSeparator10,
            this.IsSavePic});
            this.StripSetting.Location = new System.Drawing.Point(0, 0);
            this.StripSetting.Name = "StripSetting";
            this.StripSetting.Size = new System.Drawing.Size(418, 392);
            // 
            // SawPathAfterFilling
            // 
            this.SawPathAfterFilling.Control = this.TxtSawPathAfterFilling;
            this.SawPathAfterFilling.Location = new System.Drawing.Point(0, 83);
            this.SawPathAfterFilling.Name = "SawPathAfterFilling";
            this.SawPathAfterFilling.Size = new System.Drawing.Size(394, 41);
            this.SawPathAfterFilling.TextLocation = DevExpress.Utils.Locations.Top;
            this.SawPathAfterFilling.TextSize = new System.Drawing.Size(154, 14);
            // 
            // MinLengthOfStrips
            // 
            this.MinLengthOfStrips.Control = this.TxtMinLengthOfStrips;
            this.MinLengthOfStrips.Location = new System.Drawing.Point(0, 124);
            this.MinLengthOfStrips.Name = "MinLengthOfStrips";
            this.MinLengthOfStrips.Size = new System.Drawing.Size(394, 41);
            this.MinLengthOfStrips.TextLocation = DevExpress.Utils.Locations.Top;
            this.MinLengthOfStrips.TextSize = new System.Drawing.Size(154, 14);
            // 
            // SawUpiPosition
            // 
            this.SawUpiPosition.Control = this.spinEdit9;
            this.SawUpiPosition.Location = new System.Drawing.Point(0, 165);
            this.SawUpiPosition.Name = "SawUpiPosition";
            this.SawUpiPosition.Size = new System.Drawing.Size(394, 41);
            this.SawUpiPosition.TextLocation = DevExpress.Utils.Locations.Top;
            this.SawUpiPosition.TextSize = new System.Drawing.Size(154, 14);
            // 
            // FillTimeoutPeriod
            // 
            this.FillTimeoutPeriod.Control = this.spinEdit10;
            this.FillTimeoutPeriod.Location = new System.Drawing.Point(0, 206);
            this.FillTimeoutPeriod.Name = "FillTimeoutPeriod";
            this.FillTimeoutPeriod.Size = new System.Drawing.Size(394, 41);
            this.FillTimeoutPeriod.TextLocation = DevExpress.Utils.Locations.Top;
            this.FillTimeoutPeriod.TextSize = new System.Drawing.Size(154, 14);
            // 
            // CsvUpiPosition
            // 
            this.CsvUpiPosition.Control = this.spinEdit91;
            this.CsvUpiPosition.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CsvUpiPosition.CustomizationFormText = "SawUpiPosition";
            this.CsvUpiPosition.Location = new System.Drawing.Point(0, 247);
            this.CsvUpiPosition.Name = "CsvUpiPosition";
            this.CsvUpiPosition.Size = new System.Drawing.Size(394, 41);
            this.CsvUpiPosition.TextLocation = DevExpress.Utils.Locations.Top;
            this.CsvUpiPosition.TextSize = new System.Drawing.Size(154, 14);
            // 
            // PRIORITYPositionText
            // 
            this.PRIORITYPositionText.Control = this.spinEdit92;
            this.PRIORITYPositionText.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.PRIORITYPositionText.CustomizationFormText = "SawUpiPosition";
            this.PRIORITYPositionText.Location = new System.Drawing.Point(0, 288);
            this.PRIORITYPositionText.Name = "PRIORITYPositionText";
            this.PRIORITYPositionText.Size = new System.Drawing.Size(394, 41);
            this.PRIORITYPositionText.TextLocation = DevExpress.Utils.Locations.Top;
            this.PRIORITYPositionText.TextSize = new System.Drawing.Size(154, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 329);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(394, 18);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IsStripForMaterial
            // 
            this.IsStripForMaterial.Control = this.ChkIsStripForMaterial;
            this.IsStripForMaterial.Location = new System.Drawing.Point(0, 28);
            this.IsStripForMaterial.Name = "IsStripForMaterial";
            this.IsStripForMaterial.Size = new System.Drawing.Size(394, 27);
            this.IsStripForMaterial.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.IsStripForMaterial.TextSize = new System.Drawing.Size(154, 14);
            this.IsStripForMaterial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 82);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(394, 1);
            // 
            // IsFill
            // 
            this.IsFill.Control = this.ChkIsFill;
            this.IsFill.Location = new System.Drawing.Point(0, 0);
            this.IsFill.Name = "IsFill";
            this.IsFill.Size = new System.Drawing.Size(394, 27);
            this.IsFill.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.IsFill.TextSize = new System.Drawing.Size(154, 14);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 27);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(394, 1);
            // 
            // IsSavePic
            // 
            this.IsSavePic.Control = this.ChkIsSavePic;
            this.IsSavePic.Location = new System.Drawing.Point(0, 55);
            this.IsSavePic.Name = "IsSavePic";
            this.IsSavePic.Size = new System.Drawing.Size(394, 27);
            this.IsSavePic.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.IsSavePic.TextSize = new System.Drawing.Size(154, 14);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(418, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(10, 392);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            #endregion
            #region 按钮
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(1055, 647);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(108, 23);
            this.Save.TabIndex = 2;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(1223, 647);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(105, 23);
            this.simpleButton2.TabIndex = 3;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);

            #endregion

            #region dataLayoutControl5
            // 
            // dataLayoutControl5
            // 
            this.dataLayoutControl5.Controls.Add(this.JumpQueuePathTextEdit);
            this.dataLayoutControl5.Controls.Add(this.SawFilePathTextEdit);
            this.dataLayoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl5.Location = new System.Drawing.Point(1, 23);
            this.dataLayoutControl5.Name = "dataLayoutControl5";
            this.dataLayoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(831, 400, 650, 400);
            this.dataLayoutControl5.Root = this.layoutControlGroup4;
            this.dataLayoutControl5.Size = new System.Drawing.Size(1419, 367);
            this.dataLayoutControl5.TabIndex = 4;
            this.dataLayoutControl5.Text = "dataLayoutControl5";
            // 
            // JumpQueuePathTextEdit
            // 
            this.JumpQueuePathTextEdit.Location = new System.Drawing.Point(23, 243);
            this.JumpQueuePathTextEdit.Name = "JumpQueuePathTextEdit";
            this.JumpQueuePathTextEdit.Size = new System.Drawing.Size(270, 20);
            this.JumpQueuePathTextEdit.StyleController = this.dataLayoutControl5;
            this.JumpQueuePathTextEdit.TabIndex = 19;
            // 
            // SawFilePathTextEdit
            // 
            this.SawFilePathTextEdit.Location = new System.Drawing.Point(23, 325);
            this.SawFilePathTextEdit.Name = "SawFilePathTextEdit";
            this.SawFilePathTextEdit.Size = new System.Drawing.Size(270, 20);
            this.SawFilePathTextEdit.StyleController = this.dataLayoutControl5;
            this.SawFilePathTextEdit.TabIndex = 15;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupOtherPath,
            this.emptySpaceItem3,
            this.layoutControlGroupAutoOptimizePath});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1419, 367);
            this.layoutControlGroup4.TextVisible = false;

            #region layoutControlGroupOtherPath   
            // 
            // layoutControlGroupOtherPath
            // 
            this.layoutControlGroupOtherPath.CustomizationFormText = "layoutControlGroupOtherPath";
            this.layoutControlGroupOtherPath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSawFilePath});
            this.layoutControlGroupOtherPath.Location = new System.Drawing.Point(0, 265);
            this.layoutControlGroupOtherPath.Name = "layoutControlGroupOtherPath";
            this.layoutControlGroupOtherPath.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 7, 7);
            this.layoutControlGroupOtherPath.Size = new System.Drawing.Size(296, 82);

            // 
            // ItemForSawFilePath
            // 
            this.ItemForSawFilePath.Control = this.SawFilePathTextEdit;
            this.ItemForSawFilePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForSawFilePath.CustomizationFormText = "Saw File Path";
            this.ItemForSawFilePath.Location = new System.Drawing.Point(0, 0);
            this.ItemForSawFilePath.Name = "ItemForSawFilePath";
            this.ItemForSawFilePath.Size = new System.Drawing.Size(274, 41);
            this.ItemForSawFilePath.Text = "Saw File Path";
            this.ItemForSawFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawFilePath.TextSize = new System.Drawing.Size(127, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(296, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1103, 347);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            #endregion

            #region layoutControlGroupAutoOptimizePath   
            // 
            // layoutControlGroupAutoOptimizePath
            // 
            this.layoutControlGroupAutoOptimizePath.CustomizationFormText = "layoutControlGroupAutoOptimizePath";
            this.layoutControlGroupAutoOptimizePath.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAutoOptimizationPath,
            this.ItemForJumpQueuePath});
            this.layoutControlGroupAutoOptimizePath.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAutoOptimizePath.Name = "layoutControlGroupAutoOptimizePath";
            this.layoutControlGroupAutoOptimizePath.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 7, 7);
            this.layoutControlGroupAutoOptimizePath.Size = new System.Drawing.Size(296, 265);
            // 
            // ItemForAutoOptimizationPath
            // 
            this.ItemForAutoOptimizationPath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForAutoOptimizationPath.CustomizationFormText = "Auto Optimization Path";
            this.ItemForAutoOptimizationPath.Location = new System.Drawing.Point(0, 0);
            this.ItemForAutoOptimizationPath.Name = "ItemForAutoOptimizationPath";
            this.ItemForAutoOptimizationPath.Size = new System.Drawing.Size(274, 183);
            this.ItemForAutoOptimizationPath.Text = "Auto Optimization Path";
            this.ItemForAutoOptimizationPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAutoOptimizationPath.TextSize = new System.Drawing.Size(127, 14);
            // 
            // ItemForJumpQueuePath
            // 
            this.ItemForJumpQueuePath.Control = this.JumpQueuePathTextEdit;
            this.ItemForJumpQueuePath.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForJumpQueuePath.CustomizationFormText = "Jump Queue Path";
            this.ItemForJumpQueuePath.Location = new System.Drawing.Point(0, 183);
            this.ItemForJumpQueuePath.Name = "ItemForJumpQueuePath";
            this.ItemForJumpQueuePath.Size = new System.Drawing.Size(274, 41);
            this.ItemForJumpQueuePath.Text = "Jump Queue Path";
            this.ItemForJumpQueuePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForJumpQueuePath.TextSize = new System.Drawing.Size(127, 14);
            #endregion

            #endregion

            #region OptimizeSettingEditDialog
            // 
            // OptimizeSettingEditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1445, 695);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "OptimizeSettingEditDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OptimizeSettingEditDialog";
            this.Shown += new System.EventHandler(this.OptimizeSettingEditDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizisetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JumpQueuePathTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFilePathTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawJumpQueuePathTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationPathText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerialNumberField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizetionLablePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialRequisitionReportPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit93.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit911.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsCSVHasPra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSerialNumberField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSAWJumpQueuePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PathGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizetionLablePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialRequisitionReportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUpiPosition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUpiPosition1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).EndInit();
            this.dataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationParamLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationOutTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoOptimizationSawParamLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizationIntervalTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetryCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoParamGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationSawParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationParam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeSettingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRetryCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationIntervalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizationOutTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl6)).EndInit();
            this.dataLayoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CsvSplitTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_CsvfileSplitRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCsvfileSplitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinWidthOfMechanicalGripperForSlo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinCuttingSizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl7)).EndInit();
            this.dataLayoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VerificationTypeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_VerificationRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabVerificationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl9)).EndInit();
            this.dataLayoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaterialLaborBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortByHighestPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortSecondPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SortThirdPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsRetainOptimalResults.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReferTheOriginalParameters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMaterialLaborBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortThirdPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortSecondPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSortByHighestPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsRetainOptimalResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsReferTheOriginalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl8)).EndInit();
            this.dataLayoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_EngineFillsettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinLengthOfStrips.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsStripForMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSawPathAfterFilling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit91.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit92.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsFill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsSavePic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainingSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxWidthRemainingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidththRemainingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidthRemainingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthRemainingAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxLengthRemainingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthRemainingBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StripSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathAfterFilling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthOfStrips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawUpiPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillTimeoutPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CsvUpiPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PRIORITYPositionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStripForMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSavePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportMdbCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDockMaterialCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportXlsxCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportXlsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDeleteMdbFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsStandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNamePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeImportParameterTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSawOnlyReadStandardFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportMdb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportXlsx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserNamePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeImportParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDockMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportXls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteMdbFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsSawOnlyReadStandardFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl5)).EndInit();
            this.dataLayoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.JumpQueuePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOtherPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAutoOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutoOptimizationPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJumpQueuePath)).EndInit();
            #endregion
            this.ResumeLayout(false);
        }
    }
}
