namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class ApsEngineOptimizeParameterSettingDialog
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.RipCut = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.CrossCut = new DevExpress.XtraEditors.SpinEdit();
            this.MaxBookHeight = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage1Back = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage1Front = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage2Back = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage2Front = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.TrimminStage1 = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.TrimminStage2 = new DevExpress.XtraEditors.SpinEdit();
            this.Reducible = new DevExpress.XtraEditors.CheckEdit();
            this.TrimStage3Back = new DevExpress.XtraEditors.SpinEdit();
            this.TrimStage3Front = new DevExpress.XtraEditors.SpinEdit();
            this.PenultimateDistance = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabCutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabRipCut = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMaxBookHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabCrossCut = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupLabTrimEdges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabTrimStage3Back = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimStage3Front = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupLabTriming = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabTrimStage1Back = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimStage2Back = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimminStage1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimStage1Front = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimStage2Front = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTrimminStage2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabReducible = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabPenultimateDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.backstageViewClientControl7 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dataLayoutControl8 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PriorityBoards = new DevExpress.XtraEditors.ComboBoxEdit();
            this.IsPriorityByPrice = new DevExpress.XtraEditors.CheckEdit();
            this.PriorityRemaining = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabPriorityBoards = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabPriorityRemaining = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsPriorityByPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AllowRest = new DevExpress.XtraEditors.CheckEdit();
            this.MinLengthUsableOffcuts = new DevExpress.XtraEditors.SpinEdit();
            this.MinWidthUsableOffcuts = new DevExpress.XtraEditors.SpinEdit();
            this.MinAreaUsableOffcuts = new DevExpress.XtraEditors.SpinEdit();
            this.RelativePenalty = new DevExpress.XtraEditors.SpinEdit();
            this.RelativeBonus = new DevExpress.XtraEditors.SpinEdit();
            this.AbsolutePenalty = new DevExpress.XtraEditors.SpinEdit();
            this.AbsoluteBonus = new DevExpress.XtraEditors.SpinEdit();
            this.RemainingPrefix = new DevExpress.XtraEditors.TextEdit();
            this.RemainingAttribute = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupChkIsSurplusMaterial = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabAllowRest = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMinLengthUsableOffcuts = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMinWidthUsableOffcuts = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMinAreaUsableOffcuts = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabRemainingPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabRemainingAttribute = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupRemainingNameSetting = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabRelativePenalty = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabAbsolutePenalty = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabRelativeBonus = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabAbsoluteBonus = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.PartDefinesStrip = new DevExpress.XtraEditors.CheckEdit();
            this.Stage3Type = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Maxstages = new DevExpress.XtraEditors.SpinEdit();
            this.AllowHeadcut = new DevExpress.XtraEditors.CheckEdit();
            this.MaxNumHeadSections = new DevExpress.XtraEditors.SpinEdit();
            this.MinHeadSize = new DevExpress.XtraEditors.SpinEdit();
            this.MinMainSize = new DevExpress.XtraEditors.SpinEdit();
            this.MinMainSizeWithoutWaste = new DevExpress.XtraEditors.SpinEdit();
            this.BoardOrientation = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TruncatedTrimming = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabMaxstages = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMinMainSizeWithoutWaste = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.GroupCutAgain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabPartDefinesStrip = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabStage3Type = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupTruncatedBlock = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabAllowHeadcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTruncatedTrimming = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMaxNumHeadSections = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMinMainSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabMinHeadSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupDirection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabFirstShiftDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dataLayoutControl5 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Headcut = new DevExpress.XtraEditors.SpinEdit();
            this.Loading = new DevExpress.XtraEditors.SpinEdit();
            this.UnitePrice = new DevExpress.XtraEditors.SpinEdit();
            this.OptionalFactor = new DevExpress.XtraEditors.SpinEdit();
            this.MaxNumIterations = new DevExpress.XtraEditors.SpinEdit();
            this.Optimizationseed = new DevExpress.XtraEditors.SpinEdit();
            this.TimeLimit = new DevExpress.XtraEditors.SpinEdit();
            this.ComOptionalFactor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CostGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabHeadcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabUnitePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabLoading = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.LabComOptionalFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupOrther = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabMaxNumIterations = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabTimeLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
            this.LabOptionalFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabOptimizationSeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.backstageViewClientControl5 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dataLayoutControl6 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ckSeparateRules = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.OptimizeName = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtSeparateRulesStr = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupSeparateMaterials = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabSeparateRules = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabOptimizeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem5 = new DevExpress.XtraLayout.SplitterItem();
            this.SeparateRules = new DevExpress.XtraLayout.LayoutControlItem();
            this.backstageViewClientControl6 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.dataLayoutControl7 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.IsRemainingMaterialsFirst = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.EnablePatternRotation = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.EnableCrossCuttingOptions = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.ComIsRankedBeforeMaterials = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.EnableOutputSingleCyclePattern = new DevExpress.XtraEditors.CheckEdit();
            this.ComShiftDirection = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupSawingDiagramOptimization = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabIsRemainingMaterialsFirst = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabEnablePatternRotation = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabEnableCrossCuttingOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsTheLastStripTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsSawCuttingStripsleft = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsTruncatedOptimization = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabIsRankedBeforeMaterials = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabEnableOutputSingleCyclePattern = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabShiftDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.MaterialPriorityTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem5 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem6 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SaveAs = new DevExpress.XtraEditors.SimpleButton();
            this.IsEnableSwItch = new DevExpress.XtraEditors.ToggleSwitch();
            this.ImportPartOptParamListText = new DevExpress.XtraEditors.TextEdit();
            this.LabImportPartOptParamList = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RipCut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrossCut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxBookHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage1Back.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage1Front.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage2Back.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage2Front.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimminStage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimminStage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reducible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage3Back.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrimStage3Front.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PenultimateDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRipCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMaxBookHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabCrossCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTrimEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage3Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage3Front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLabTriming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage1Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage2Back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimminStage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage1Front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimStage2Front)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTrimminStage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabReducible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPenultimateDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            this.backstageViewClientControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl8)).BeginInit();
            this.dataLayoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityBoards.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPriorityByPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityRemaining.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPriorityBoards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPriorityRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsPriorityByPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.backstageViewClientControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).BeginInit();
            this.dataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllowRest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinLengthUsableOffcuts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinWidthUsableOffcuts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinAreaUsableOffcuts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelativePenalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelativeBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbsolutePenalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AbsoluteBonus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainingPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemainingAttribute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupChkIsSurplusMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabAllowRest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinLengthUsableOffcuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinWidthUsableOffcuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinAreaUsableOffcuts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRemainingPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRemainingAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupRemainingNameSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRelativePenalty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabAbsolutePenalty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRelativeBonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabAbsoluteBonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            this.backstageViewClientControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl4)).BeginInit();
            this.dataLayoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PartDefinesStrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stage3Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Maxstages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllowHeadcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxNumHeadSections.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinHeadSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinMainSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinMainSizeWithoutWaste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardOrientation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TruncatedTrimming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMaxstages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinMainSizeWithoutWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCutAgain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPartDefinesStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabStage3Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTruncatedBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabAllowHeadcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTruncatedTrimming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMaxNumHeadSections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinMainSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMinHeadSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabFirstShiftDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            this.backstageViewClientControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl5)).BeginInit();
            this.dataLayoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Headcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Loading.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptionalFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxNumIterations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Optimizationseed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComOptionalFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabHeadcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabUnitePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabComOptionalFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupOrther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabMaxNumIterations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabTimeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabOptionalFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabOptimizationSeed)).BeginInit();
            this.backstageViewClientControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl6)).BeginInit();
            this.dataLayoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckSeparateRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSeparateRulesStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupSeparateMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabSeparateRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabOptimizeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeparateRules)).BeginInit();
            this.backstageViewClientControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl7)).BeginInit();
            this.dataLayoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsRemainingMaterialsFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnablePatternRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableCrossCuttingOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComIsRankedBeforeMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableOutputSingleCyclePattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComShiftDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupSawingDiagramOptimization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsRemainingMaterialsFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabEnablePatternRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabEnableCrossCuttingOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsTheLastStripTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsSawCuttingStripsleft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsTruncatedOptimization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabIsRankedBeforeMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabEnableOutputSingleCyclePattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabShiftDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableSwItch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportPartOptParamListText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.backstageViewControl1);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1166, 378, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(819, 529);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl7);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl2);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl4);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl5);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl6);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem1);
            this.backstageViewControl1.Items.Add(this.MaterialPriorityTab);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem2);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem3);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem4);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem5);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem6);
            this.backstageViewControl1.Location = new System.Drawing.Point(2, 2);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItem5;
            this.backstageViewControl1.SelectedTabIndex = 5;
            this.backstageViewControl1.Size = new System.Drawing.Size(815, 525);
            this.backstageViewControl1.TabIndex = 72;
            this.backstageViewControl1.Text = "backstageViewControl1";
            this.backstageViewControl1.VisibleInDesignTime = true;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.dataLayoutControl2);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(151, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(664, 525);
            this.backstageViewClientControl1.TabIndex = 1;
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.RipCut);
            this.dataLayoutControl2.Controls.Add(this.CrossCut);
            this.dataLayoutControl2.Controls.Add(this.MaxBookHeight);
            this.dataLayoutControl2.Controls.Add(this.TrimStage1Back);
            this.dataLayoutControl2.Controls.Add(this.TrimStage1Front);
            this.dataLayoutControl2.Controls.Add(this.TrimStage2Back);
            this.dataLayoutControl2.Controls.Add(this.TrimStage2Front);
            this.dataLayoutControl2.Controls.Add(this.checkEdit1);
            this.dataLayoutControl2.Controls.Add(this.TrimminStage1);
            this.dataLayoutControl2.Controls.Add(this.checkEdit2);
            this.dataLayoutControl2.Controls.Add(this.TrimminStage2);
            this.dataLayoutControl2.Controls.Add(this.Reducible);
            this.dataLayoutControl2.Controls.Add(this.TrimStage3Back);
            this.dataLayoutControl2.Controls.Add(this.TrimStage3Front);
            this.dataLayoutControl2.Controls.Add(this.PenultimateDistance);
            this.dataLayoutControl2.DataSource = this.bindingSource1;
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(989, 323, 650, 400);
            this.dataLayoutControl2.Root = this.layoutControlGroup1;
            this.dataLayoutControl2.Size = new System.Drawing.Size(664, 525);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // RipCut
            // 
            this.RipCut.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RipCut", true));
            this.RipCut.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RipCut.Location = new System.Drawing.Point(5, 43);
            this.RipCut.Name = "RipCut";
            this.RipCut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RipCut.Size = new System.Drawing.Size(320, 20);
            this.RipCut.StyleController = this.dataLayoutControl2;
            this.RipCut.TabIndex = 4;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.Optimization.EngineHelper.AutoPanelSizerSet);
            // 
            // CrossCut
            // 
            this.CrossCut.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CrossCut", true));
            this.CrossCut.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CrossCut.Location = new System.Drawing.Point(339, 43);
            this.CrossCut.Name = "CrossCut";
            this.CrossCut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrossCut.Size = new System.Drawing.Size(320, 20);
            this.CrossCut.StyleController = this.dataLayoutControl2;
            this.CrossCut.TabIndex = 5;
            // 
            // MaxBookHeight
            // 
            this.MaxBookHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaxBookHeight", true));
            this.MaxBookHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaxBookHeight.Location = new System.Drawing.Point(5, 84);
            this.MaxBookHeight.Name = "MaxBookHeight";
            this.MaxBookHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MaxBookHeight.Size = new System.Drawing.Size(320, 20);
            this.MaxBookHeight.StyleController = this.dataLayoutControl2;
            this.MaxBookHeight.TabIndex = 6;
            // 
            // TrimStage1Back
            // 
            this.TrimStage1Back.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage1Back", true));
            this.TrimStage1Back.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimStage1Back.Location = new System.Drawing.Point(5, 152);
            this.TrimStage1Back.Name = "TrimStage1Back";
            this.TrimStage1Back.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimStage1Back.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage1Back.Size = new System.Drawing.Size(320, 20);
            this.TrimStage1Back.StyleController = this.dataLayoutControl2;
            this.TrimStage1Back.TabIndex = 9;
            // 
            // TrimStage1Front
            // 
            this.TrimStage1Front.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage1Front", true));
            this.TrimStage1Front.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimStage1Front.Location = new System.Drawing.Point(339, 152);
            this.TrimStage1Front.Name = "TrimStage1Front";
            this.TrimStage1Front.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimStage1Front.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage1Front.Size = new System.Drawing.Size(320, 20);
            this.TrimStage1Front.StyleController = this.dataLayoutControl2;
            this.TrimStage1Front.TabIndex = 11;
            // 
            // TrimStage2Back
            // 
            this.TrimStage2Back.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage2Back", true));
            this.TrimStage2Back.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimStage2Back.Location = new System.Drawing.Point(5, 193);
            this.TrimStage2Back.Name = "TrimStage2Back";
            this.TrimStage2Back.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimStage2Back.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage2Back.Size = new System.Drawing.Size(320, 20);
            this.TrimStage2Back.StyleController = this.dataLayoutControl2;
            this.TrimStage2Back.TabIndex = 10;
            // 
            // TrimStage2Front
            // 
            this.TrimStage2Front.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage2Front", true));
            this.TrimStage2Front.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimStage2Front.Location = new System.Drawing.Point(339, 193);
            this.TrimStage2Front.Name = "TrimStage2Front";
            this.TrimStage2Front.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TrimStage2Front.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage2Front.Size = new System.Drawing.Size(320, 20);
            this.TrimStage2Front.StyleController = this.dataLayoutControl2;
            this.TrimStage2Front.TabIndex = 12;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(5, 236);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit1.Size = new System.Drawing.Size(73, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl2;
            this.checkEdit1.TabIndex = 35;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // TrimminStage1
            // 
            this.TrimminStage1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimminStage1.Location = new System.Drawing.Point(82, 234);
            this.TrimminStage1.Name = "TrimminStage1";
            this.TrimminStage1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimminStage1.Size = new System.Drawing.Size(243, 20);
            this.TrimminStage1.StyleController = this.dataLayoutControl2;
            this.TrimminStage1.TabIndex = 37;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(339, 236);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEdit2.Size = new System.Drawing.Size(62, 18);
            this.checkEdit2.StyleController = this.dataLayoutControl2;
            this.checkEdit2.TabIndex = 36;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // TrimminStage2
            // 
            this.TrimminStage2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimminStage2.Location = new System.Drawing.Point(405, 234);
            this.TrimminStage2.Name = "TrimminStage2";
            this.TrimminStage2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimminStage2.Size = new System.Drawing.Size(254, 20);
            this.TrimminStage2.StyleController = this.dataLayoutControl2;
            this.TrimminStage2.TabIndex = 38;
            // 
            // Reducible
            // 
            this.Reducible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Reducible", true));
            this.Reducible.Location = new System.Drawing.Point(493, 258);
            this.Reducible.Name = "Reducible";
            this.Reducible.Properties.Caption = "";
            this.Reducible.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Reducible.Size = new System.Drawing.Size(166, 18);
            this.Reducible.StyleController = this.dataLayoutControl2;
            this.Reducible.TabIndex = 67;
            // 
            // TrimStage3Back
            // 
            this.TrimStage3Back.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage3Back", true));
            this.TrimStage3Back.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimStage3Back.Location = new System.Drawing.Point(14, 343);
            this.TrimStage3Back.Name = "TrimStage3Back";
            this.TrimStage3Back.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage3Back.Size = new System.Drawing.Size(313, 20);
            this.TrimStage3Back.StyleController = this.dataLayoutControl2;
            this.TrimStage3Back.TabIndex = 21;
            // 
            // TrimStage3Front
            // 
            this.TrimStage3Front.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TrimStage3Front", true));
            this.TrimStage3Front.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimStage3Front.Location = new System.Drawing.Point(341, 343);
            this.TrimStage3Front.Name = "TrimStage3Front";
            this.TrimStage3Front.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TrimStage3Front.Size = new System.Drawing.Size(309, 20);
            this.TrimStage3Front.StyleController = this.dataLayoutControl2;
            this.TrimStage3Front.TabIndex = 22;
            // 
            // PenultimateDistance
            // 
            this.PenultimateDistance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PenultimateDistance", true));
            this.PenultimateDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PenultimateDistance.Location = new System.Drawing.Point(2, 396);
            this.PenultimateDistance.Name = "PenultimateDistance";
            this.PenultimateDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PenultimateDistance.Size = new System.Drawing.Size(327, 20);
            this.PenultimateDistance.StyleController = this.dataLayoutControl2;
            this.PenultimateDistance.TabIndex = 68;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabCutGroup,
            this.GroupLabTrimEdges,
            this.GroupLabTriming,
            this.LabPenultimateDistance,
            this.emptySpaceItem17});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(664, 525);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // LabCutGroup
            // 
            this.LabCutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabRipCut,
            this.LabMaxBookHeight,
            this.LabCrossCut,
            this.emptySpaceItem1});
            this.LabCutGroup.Location = new System.Drawing.Point(0, 0);
            this.LabCutGroup.Name = "LabCutGroup";
            this.LabCutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LabCutGroup.Size = new System.Drawing.Size(664, 109);
            // 
            // LabRipCut
            // 
            this.LabRipCut.Control = this.RipCut;
            this.LabRipCut.Location = new System.Drawing.Point(0, 0);
            this.LabRipCut.Name = "LabRipCut";
            this.LabRipCut.Size = new System.Drawing.Size(324, 41);
            this.LabRipCut.TextLocation = DevExpress.Utils.Locations.Right;
            this.LabRipCut.TextSize = new System.Drawing.Size(130, 14);
            // 
            // LabMaxBookHeight
            // 
            this.LabMaxBookHeight.Control = this.MaxBookHeight;
            this.LabMaxBookHeight.Location = new System.Drawing.Point(0, 41);
            this.LabMaxBookHeight.Name = "LabMaxBookHeight";
            this.LabMaxBookHeight.Size = new System.Drawing.Size(324, 41);
            this.LabMaxBookHeight.TextLocation = DevExpress.Utils.Locations.Right;
            this.LabMaxBookHeight.TextSize = new System.Drawing.Size(130, 14);
            // 
            // LabCrossCut
            // 
            this.LabCrossCut.Control = this.CrossCut;
            this.LabCrossCut.Location = new System.Drawing.Point(334, 0);
            this.LabCrossCut.Name = "LabCrossCut";
            this.LabCrossCut.Size = new System.Drawing.Size(324, 82);
            this.LabCrossCut.TextLocation = DevExpress.Utils.Locations.Right;
            this.LabCrossCut.TextSize = new System.Drawing.Size(130, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(324, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 82);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.SpinEdit RipCut;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SpinEdit CrossCut;
        private DevExpress.XtraEditors.SpinEdit MaxBookHeight;
        private DevExpress.XtraEditors.SpinEdit TrimStage1Back;
        private DevExpress.XtraEditors.SpinEdit TrimStage1Front;
        private DevExpress.XtraEditors.SpinEdit TrimStage2Back;
        private DevExpress.XtraEditors.SpinEdit TrimStage2Front;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SpinEdit TrimminStage1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.SpinEdit TrimminStage2;
        private DevExpress.XtraEditors.CheckEdit Reducible;
        private DevExpress.XtraEditors.SpinEdit TrimStage3Back;
        private DevExpress.XtraEditors.SpinEdit TrimStage3Front;
        private DevExpress.XtraEditors.SpinEdit PenultimateDistance;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup LabCutGroup;
        private DevExpress.XtraLayout.LayoutControlItem LabRipCut;
        private DevExpress.XtraLayout.LayoutControlItem LabMaxBookHeight;
        private DevExpress.XtraLayout.LayoutControlItem LabCrossCut;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLabTrimEdges;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage3Back;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage3Front;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup GroupLabTriming;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage1Back;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage2Back;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimminStage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage1Front;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimStage2Front;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem LabTrimminStage2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem LabReducible;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem LabPenultimateDistance;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl7;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit PriorityBoards;
        private DevExpress.XtraEditors.CheckEdit IsPriorityByPrice;
        private DevExpress.XtraEditors.ImageComboBoxEdit PriorityRemaining;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem LabPriorityBoards;
        private DevExpress.XtraLayout.LayoutControlItem LabPriorityRemaining;
        private DevExpress.XtraLayout.LayoutControlItem LabIsPriorityByPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraEditors.CheckEdit AllowRest;
        private DevExpress.XtraEditors.SpinEdit MinLengthUsableOffcuts;
        private DevExpress.XtraEditors.SpinEdit MinWidthUsableOffcuts;
        private DevExpress.XtraEditors.SpinEdit MinAreaUsableOffcuts;
        private DevExpress.XtraEditors.SpinEdit RelativePenalty;
        private DevExpress.XtraEditors.SpinEdit RelativeBonus;
        private DevExpress.XtraEditors.SpinEdit AbsolutePenalty;
        private DevExpress.XtraEditors.SpinEdit AbsoluteBonus;
        private DevExpress.XtraEditors.TextEdit RemainingPrefix;
        private DevExpress.XtraEditors.ImageComboBoxEdit RemainingAttribute;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup GroupChkIsSurplusMaterial;
        private DevExpress.XtraLayout.LayoutControlItem LabAllowRest;
        private DevExpress.XtraLayout.LayoutControlItem LabMinLengthUsableOffcuts;
        private DevExpress.XtraLayout.LayoutControlItem LabMinWidthUsableOffcuts;
        private DevExpress.XtraLayout.LayoutControlItem LabMinAreaUsableOffcuts;
        private DevExpress.XtraLayout.LayoutControlItem LabRemainingPrefix;
        private DevExpress.XtraLayout.LayoutControlItem LabRemainingAttribute;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.SimpleLabelItem GroupRemainingNameSetting;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem LabRelativePenalty;
        private DevExpress.XtraLayout.LayoutControlItem LabAbsolutePenalty;
        private DevExpress.XtraLayout.LayoutControlItem LabRelativeBonus;
        private DevExpress.XtraLayout.LayoutControlItem LabAbsoluteBonus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl4;
        private DevExpress.XtraEditors.CheckEdit PartDefinesStrip;
        private DevExpress.XtraEditors.ImageComboBoxEdit Stage3Type;
        private DevExpress.XtraEditors.SpinEdit Maxstages;
        private DevExpress.XtraEditors.CheckEdit AllowHeadcut;
        private DevExpress.XtraEditors.SpinEdit MaxNumHeadSections;
        private DevExpress.XtraEditors.SpinEdit MinHeadSize;
        private DevExpress.XtraEditors.SpinEdit MinMainSize;
        private DevExpress.XtraEditors.SpinEdit MinMainSizeWithoutWaste;
        private DevExpress.XtraEditors.ImageComboBoxEdit BoardOrientation;
        private DevExpress.XtraEditors.SpinEdit TruncatedTrimming;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem LabMaxstages;
        private DevExpress.XtraLayout.LayoutControlItem LabMinMainSizeWithoutWaste;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.LayoutControlGroup GroupCutAgain;
        private DevExpress.XtraLayout.LayoutControlItem LabPartDefinesStrip;
        private DevExpress.XtraLayout.LayoutControlItem LabStage3Type;
        private DevExpress.XtraLayout.LayoutControlGroup GroupTruncatedBlock;
        private DevExpress.XtraLayout.LayoutControlItem LabAllowHeadcut;
        private DevExpress.XtraLayout.LayoutControlItem LabTruncatedTrimming;
        private DevExpress.XtraLayout.LayoutControlItem LabMaxNumHeadSections;
        private DevExpress.XtraLayout.LayoutControlItem LabMinMainSize;
        private DevExpress.XtraLayout.LayoutControlItem LabMinHeadSize;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlGroup GroupDirection;
        private DevExpress.XtraLayout.LayoutControlItem LabFirstShiftDirection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl5;
        private DevExpress.XtraEditors.SpinEdit Headcut;
        private DevExpress.XtraEditors.SpinEdit Loading;
        private DevExpress.XtraEditors.SpinEdit UnitePrice;
        private DevExpress.XtraEditors.SpinEdit OptionalFactor;
        private DevExpress.XtraEditors.SpinEdit MaxNumIterations;
        private DevExpress.XtraEditors.SpinEdit Optimizationseed;
        private DevExpress.XtraEditors.SpinEdit TimeLimit;
        private DevExpress.XtraEditors.ImageComboBoxEdit ComOptionalFactor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup CostGroup;
        private DevExpress.XtraLayout.LayoutControlItem LabHeadcut;
        private DevExpress.XtraLayout.LayoutControlItem LabUnitePrice;
        private DevExpress.XtraLayout.LayoutControlItem LabLoading;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.LayoutControlItem LabComOptionalFactor;
        private DevExpress.XtraLayout.LayoutControlGroup GroupOrther;
        private DevExpress.XtraLayout.LayoutControlItem LabMaxNumIterations;
        private DevExpress.XtraLayout.LayoutControlItem LabTimeLimit;
        private DevExpress.XtraLayout.SplitterItem splitterItem4;
        private DevExpress.XtraLayout.LayoutControlItem LabOptionalFactor;
        private DevExpress.XtraLayout.LayoutControlItem LabOptimizationSeed;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl5;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl6;
        private DevExpress.XtraEditors.CheckedListBoxControl ckSeparateRules;
        private DevExpress.XtraEditors.ImageComboBoxEdit OptimizeName;
        private DevExpress.XtraEditors.TextEdit TxtSeparateRulesStr;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup GroupSeparateMaterials;
        private DevExpress.XtraLayout.LayoutControlItem LabSeparateRules;
        private DevExpress.XtraLayout.LayoutControlItem LabOptimizeName;
        private DevExpress.XtraLayout.SplitterItem splitterItem5;
        private DevExpress.XtraLayout.LayoutControlItem SeparateRules;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl6;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl7;
        private DevExpress.XtraEditors.CheckEdit IsRemainingMaterialsFirst;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit EnablePatternRotation;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit EnableCrossCuttingOptions;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.ImageComboBoxEdit ComIsRankedBeforeMaterials;
        private DevExpress.XtraEditors.CheckEdit EnableOutputSingleCyclePattern;
        private DevExpress.XtraEditors.ImageComboBoxEdit ComShiftDirection;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup GroupSawingDiagramOptimization;
        private DevExpress.XtraLayout.LayoutControlItem LabIsRemainingMaterialsFirst;
        private DevExpress.XtraLayout.LayoutControlItem LabEnablePatternRotation;
        private DevExpress.XtraLayout.LayoutControlItem LabEnableCrossCuttingOptions;
        private DevExpress.XtraLayout.LayoutControlItem LabIsTheLastStripTop;
        private DevExpress.XtraLayout.LayoutControlItem LabIsSawCuttingStripsleft;
        private DevExpress.XtraLayout.LayoutControlItem LabIsTruncatedOptimization;
        private DevExpress.XtraLayout.LayoutControlItem LabIsRankedBeforeMaterials;
        private DevExpress.XtraLayout.LayoutControlItem LabEnableOutputSingleCyclePattern;
        private DevExpress.XtraLayout.LayoutControlItem LabShiftDirection;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem MaterialPriorityTab;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem5;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem6;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Cancel;
        private DevExpress.XtraEditors.SimpleButton SaveAs;
        private DevExpress.XtraEditors.ToggleSwitch IsEnableSwItch;
        private DevExpress.XtraEditors.TextEdit ImportPartOptParamListText;
        private DevExpress.XtraEditors.LabelControl LabImportPartOptParamList;
    }
}
