/*
 * Shows a modal DevExpress form for editing an optimization engine's parameter set, with every
 * caption looked up by localization key when the form is built. The constructor stores the
 * injected services and runs InitData, which only sets texts and a default on the designer's
 * controls. Numeric settings live in an AutoPanelSizerSet behind bindingSource1. Combo, switch and
 * checkbox choices are copied into the public static fields and PrioritySetting when Save is
 * clicked. Save then checks ranges in a fixed order, stops at the first rule broken with a message
 * and leaves the form open, and sets DialogResult to OK only when every check passes.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using pelvoVan.Application.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Threading;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using System.Net.Http;
using Volo.Abp.Http;
using Newtonsoft.Json;
using Volo.Abp.Http.Client;
using Volo.Abp.IdentityModel;
using Volo.Abp.AspNetCore.Mvc.ExceptionHandling;
using ELTATO.Utility;
using DevExpress.XtraReports.UI;
using Volo.Abp.Http.Client.Authentication;
using System.Collections.Specialized;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.ImportFileSettingDetails;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class ApsEngineOptimizeParameterSettingDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup: indexing it with a key such as "AbpUi::Save" gives the text that
        /// InitData puts on a control.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        /// <summary>
        /// Held from the constructor; nothing in this class's shown methods opens it.
        /// </summary>
        private readonly ParameterNameSettingDialog _parameterNameSettingDialog;
        private List<EngineImportFileSettingDetailDto> _importFileSettingDetailDtos;
        /// <summary>
        /// Rows of board priorities; Save copies them with ToList into
        /// PrioritySetting.BoardPriorityList, so later edits to this list do not reach the saved
        /// copy.
        /// </summary>
        private System.ComponentModel.BindingList<BoardPrioritySet> boardPrioritySets;
        /// <summary>
        /// The split rules ticked in ckSeparateRules, by their value.
        /// </summary>
        private OrderedDictionary cheekList = new OrderedDictionary();

        /// <summary>
        /// The parameter set being edited; the caller sets it before ShowDialog.
        /// </summary>
        public EngineApsParameterSettingViewModel engineParameterSettingViewModel;

        /// <summary>
        /// The values of the combos and flags that are not bound to bindingSource1: the caller sets
        /// them before ShowDialog and reads them back after OK ("Create", "Edit" in operate).
        /// </summary>
        public static string operate = string.Empty;
        /// <summary>
        /// Because these are static, every instance of the dialog reads and writes the same values,
        /// so two dialogs shown one after the other share whatever the last Save wrote.
        /// </summary>
        public static bool IsEnable;
        /// <summary>
        /// Written by Save from IsEnableSwItch.IsOn, so it mirrors the switch's on/off state.
        /// </summary>
        public static bool IntelligentParameters;
        public static string ImportPartOptParamList;
        /// <summary>
        /// Filled by casting combo SelectedIndex values straight to the enum, so each combo's item
        /// order has to match its enum's numeric values, and an empty selection (-1) passes through
        /// as the undefined value -1.
        /// </summary>
        public static FirstShiftDirection boardOrientationType;
        public static OptimizeNameType OptimizeNameTypeIndex;
        public static RemainingAttributeType RemainingAttributeTypeIndex;
        public static SortingOffcutPatternType SortingOffcutPatternType;
        public static ShiftDirection ShiftDirectionType;
        /// <summary>
        /// Holds one of the words "recut", "identical" or "different", not a number, despite its
        /// name.
        /// </summary>
        public static string Stage3TypeIndex;
        /// <summary>
        /// Set by Save from ComOptionalFactor: index 0 and 1 pick a named factor, any other index,
        /// including -1, gives OptionalFactorType.Default.
        /// </summary>
        public static OptionalFactorType ComOptionalFactorValue;

        /// <summary>
        /// Resolved through dependency injection; as a transient dependency each resolution builds
        /// a new form and so runs InitData again.
        /// </summary>
        public ApsEngineOptimizeParameterSettingDialog(
            ILocalizationConfiguration l,
            IImportFileSettingAppService importFileSettingAppService,
            IImportFileSettingDetailAppService importFileSettingDetailAppService,
            ParameterNameSettingDialog parameterNameSettingDialog)
        {
            // Must come first: InitData writes to the designer's controls, which exist only after
            // InitializeComponent has created them.
            InitializeComponent();
            L = l;
            _importFileSettingAppService = importFileSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _parameterNameSettingDialog = parameterNameSettingDialog;
            // InitData is async void and is not awaited, so the constructor returns as soon as
            // InitData returns control.
            InitData();
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private async void InitData()
        {
            // Sets the window's title and form style from the parameter-setup key before the
            // individual captions below are set.
            this.SetFormControlsStyle(L["Optimization::OptimizeEngineApsParameterSetup"], L, "Optimization", "OptimizeEngineApsParameterSetup");

            this.Cancel.Text = L["AbpUi::Close"];
            this.Save.Text = L["AbpUi::Save"];
            SaveAs.Text = L["Optimization::Permission:SaveAs"];
            this.LabCutGroup.Text = L["Optimization::OptimizationTab:LabCutGroup"];
            this.CostGroup.Text = L["Optimization::OptimizationTab:LabCostsGroup"];
            this.GroupLabTriming.Text = L["Optimization::OptimizationTab:LabRestParamSetGroup"];
            this.GroupSeparateMaterials.Text = L["Optimization::SeparateMaterials"];
            this.GroupLabTrimEdges.Text = L["Optimization::LabTrimEdges"];
            this.GroupChkIsSurplusMaterial.Text = L["Optimization::ChkIsSurplusMaterial"];
            this.GroupOrther.Text = L["Optimization::GroupOrther"];
            this.GroupOrther.Text = L["Optimization::GroupOrther"];
            GroupSawingDiagramOptimization.Text = L["Optimization::GroupSawingDiagramOptimization"];
            this.LabSeparateRules.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabSeparateRules"];
            this.SeparateRules.Text = L["Optimization::OptimizeEngineApsParameterSetup:SeparateRules"];

            this.GroupRemainingNameSetting.Text = L["Optimization::GroupRemainingNameSetting"];
            this.LabRipCut.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabRipCut"];
            this.LabCrossCut.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabCrossCut"];
            this.LabMaxBookHeight.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMaxBookHeight"];
            this.LabTrimStage1Front.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage1Front"];
            this.LabTrimStage1Back.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage1Back"];
            this.LabTrimStage2Front.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage2Front"];
            this.LabTrimStage2Back.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage2Back"];
            this.LabTrimStage3Front.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage3Front"];
            this.LabTrimStage3Back.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimStage3Back"];
            this.LabMinLengthUsableOffcuts.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMinLengthUsableOffcuts"];
            this.LabMinWidthUsableOffcuts.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMinWidthUsableOffcuts"];
            this.LabMinAreaUsableOffcuts.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMinAreaUsableOffcuts"];
            this.LabMaxstages.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMaxStages"];
            this.LabAllowHeadcut.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabAllowHeadcut"];
            this.LabMaxNumHeadSections.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMaxNumHeadSections"];
            this.LabMinMainSizeWithoutWaste.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMinMainSizeWithoutWaste"];
            this.LabMinMainSize.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMinMainSize"];
            this.LabMinHeadSize.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMinHeadSize"];
            this.LabFirstShiftDirection.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabFirstShiftDirection"];
            this.LabOptimizationSeed.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabOptimizationSeed"];
            this.LabTimeLimit.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTimeLimit"];
            this.LabMaxNumIterations.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabMaxNumIterations"];
            this.LabOptionalFactor.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabOptionalFactor"];
            // Gives the label both its text and a note shown with the label's image, built from
            // the "Notes" key.
            this.LabLoading.InitImageAndLanguage("Optimization::OptimizeEngineApsParameterSetup:LabLoading", L, "注释", L["Optimization::OptimizeEngineApsParameterSetup:Notes:LabLoading"]);
            this.LabHeadcut.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabHeadcut"];
            this.LabHeadcut.InitImageAndLanguage("Optimization::OptimizeEngineApsParameterSetup:LabHeadcut", L, "注释", L["Optimization::OptimizeEngineApsParameterSetup:Notes:LabHeadcut"]);
            this.LabPenultimateDistance.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabPenultimateDistance"];
            this.LabTrimminStage1.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimminStage1"];
            this.LabTrimminStage2.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTrimminStage2"];
            this.LabAllowRest.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabAllowRest"];
            this.LabRelativePenalty.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabRelativePenalty"];
            this.LabAbsoluteBonus.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabAbsoluteBonus"];
            this.LabEnablePatternRotation.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabEnablePatternRotation"];
            this.LabEnableCrossCuttingOptions.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabEnableCrossCuttingOptions"];
            this.LabRelativeBonus.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabRelativeBonus"];
            this.LabAbsolutePenalty.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabAbsolutePenalty"];
            this.LabPartDefinesStrip.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabPartDefinesStrip"];
            this.LabIsSawCuttingStripsleft.Text = L["OptimizeEngineApsParameterSetup:LabIsSawCuttingStripsleft"];
            this.LabIsTheLastStripTop.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabIsTheLastStripTop"];
            this.LabIsTruncatedOptimization.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabIsTruncatedOptimization"];
            this.LabIsRankedBeforeMaterials.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabIsRankedBeforeMaterials"];
            this.LabReducible.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabReducible"];
            this.LabAllowRest.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabAllowRest"];
            this.LabRemainingPrefix.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabRemainingPrefix"];
            this.LabRemainingAttribute.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabRemainingAttribute"];
            this.LabStage3Type.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabStage3Type"];
            this.LabUnitePrice.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabUnitePrice"];
            this.LabOptimizeName.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabOptimizeName"];
            this.LabImportPartOptParamList.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabImportPartOptParamList"];
            this.LabIsRemainingMaterialsFirst.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabIsRemainingMaterialsFirst"];
            this.LabComOptionalFactor.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabComOptionalFactor"];
            this.LabTruncatedTrimming.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabTruncatedTrimming"];
            this.LabShiftDirection.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabShiftDirection"];
            this.LabEnableOutputSingleCyclePattern.Text = L["Optimization::OptimizeEngineApsParameterSetup:LabEnableOutputSingleCyclePattern"];
            this.LabHeadcut.InitImageAndLanguage("Optimization::OptimizeEngineApsParameterSetup:LabHeadcut", L, "注释", L["Optimization::OptimizeEngineApsParameterSetup:Notes:LabHeadcut"]);
            this.LabLoading.InitImageAndLanguage("Optimization::OptimizeEngineApsParameterSetup:LabLoading", L, "注释", L["Optimization::OptimizeEngineApsParameterSetup:Notes:LabLoading"]);
            // Starts the maximum-stages box at 4 each time the form is built, before any caller
            // values are loaded.
            this.Maxstages.Text = "4";
            // Captions for the two states of the enable switch; Save reads its IsOn into IsEnable.
            this.IsEnableSwItch.Properties.OnText = L["Optimization::SplitSawSetting:IsEnable"];
            this.IsEnableSwItch.Properties.OffText = L["Optimization::UnEnable"];

            // The tab captions come from the same localization source as the labels, so a missing
            // key shows up on the tab.
            this.backstageViewTabItem1.Caption = L["Optimization::BasicSettings"]; // 基本设置
            this.backstageViewTabItem2.Caption = L["Optimization::SurplusMaterialSetting"]; // 余料相关
            this.backstageViewTabItem3.Caption = L["Optimization::PatternComplexity"]; // 图形复杂度
            this.backstageViewTabItem4.Caption = L["Optimization::OptimizationPlan"]; // 优化方案
            this.backstageViewTabItem5.Caption = L["Optimization::SeparateMaterials"]; // 分离材料
            this.backstageViewTabItem6.Caption = L["Optimization::SawingOptimization"]; // 锯切优化
            this.MaterialPriorityTab.Caption = L["Optimization::MaterialPriorityTab"]; // 材料优先级

            // Caption for the context-menu item used to delete a row.
            this.deleteRowToolStripMenuItem.Text = L["iShare::Permission:Delete"];
        }

        /// <summary>
        /// Copies the unbound choices into the statics first, then validates the bound
        /// AutoPanelSizerSet and the text boxes; the first failed check shows its message and
        /// returns without setting DialogResult, so the form stays open for correction.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            boardOrientationType = (FirstShiftDirection)BoardOrientation.SelectedIndex;
            OptimizeNameTypeIndex = (OptimizeNameType)OptimizeName.SelectedIndex;
            RemainingAttributeTypeIndex = (RemainingAttributeType)RemainingAttribute.SelectedIndex;
            SortingOffcutPatternType = (SortingOffcutPatternType)ComIsRankedBeforeMaterials.SelectedIndex;
            ShiftDirectionType = (ShiftDirection)ComShiftDirection.SelectedIndex;
            isTrimminStage1Chk = checkEdit1.Checked;
            isTrimminStage2Chk = checkEdit2.Checked;
            TrimminStage1Txt = Convert.ToDouble(TrimminStage1.Text == "" ? "0" : TrimminStage1.Text);
            TrimminStage2Txt = Convert.ToDouble(TrimminStage2.Text == "" ? "0" : TrimminStage2.Text);

            // Maps the combo position to the engine's word: 0 gives "recut", 1 "identical", and 2
            // as well as anything else, including no selection (-1), gives "different".
            switch (Stage3Type.SelectedIndex)
            {
                case 0:
                    Stage3TypeIndex = "recut";
                    break;
                case 1:
                    Stage3TypeIndex = "identical";
                    break;
                case 2:
                    Stage3TypeIndex = "different";
                    break;
                default:
                    Stage3TypeIndex = "different";
                    break;
            }

            // Index 0 and 1 select the two named factors; every other index falls to Default, so
            // adding a combo item here needs a matching branch.
            if (ComOptionalFactor.SelectedIndex == 0)
            {
                ComOptionalFactorValue = OptionalFactorType.RetainSurplusMaterials;  //保留余料
            }
            else if (ComOptionalFactor.SelectedIndex == 1)
            {
                ComOptionalFactorValue = OptionalFactorType.OverEdgeProduction;  //超边生产
            }
            else
            {
                ComOptionalFactorValue = OptionalFactorType.Default;  //默认
            }

            // OrderedDictionary keeps insertion order, so the keys are copied in that order and
            // joined with commas; keys "A" and "B" give "A,B", and an empty dictionary gives an
            // empty string.
            object[] myKey = new object[cheekList.Count];
            cheekList.Keys.CopyTo(myKey, 0);
            SeparateRulesStr = string.Join(",", myKey.ToArray());
            IsEnable = IsEnableSwItch.IsOn;
            ImportPartOptParamList = ImportPartOptParamListText.Text;
            // Both priority combos are cast directly to their enums, so their item order has to
            // follow the enum values.
            PrioritySetting.EnableType = (EnableType)PriorityBoards.SelectedIndex;
            PrioritySetting.RestPriority = (RestPriority)PriorityRemaining.SelectedIndex;

            // Truncates the priority to two decimals toward minus infinity: 0.456 becomes
            // floor(45.6)/100 = 0.45, and -0.456 becomes floor(-45.6)/100 = -0.46.
            PrioritySetting.Priority = Math.Floor(PrioritySetting.Priority * 100) / 100;

            PrioritySetting.IsPriorityByPrice = IsPriorityByPrice.Checked;
            PrioritySetting.BoardPriorityList = boardPrioritySets.ToList();


            // Each check reads the live bound object, so values typed into bound editors are what
            // gets checked; a negative truncated trimming stops the save.
            if (((AutoPanelSizerSet)this.bindingSource1.DataSource).TruncatedTrimming < 0)
            {
                MessageBox.Show(L["Optimization::TruncatedTrimming:Notes"]);
                return;
            }
            // Loading has to stay within 0 to 1 inclusive; 1 passes, 1.01 and -0.01 are rejected.
            if (((AutoPanelSizerSet)this.bindingSource1.DataSource).Loading > 1 || ((AutoPanelSizerSet)this.bindingSource1.DataSource).Loading < 0)
            {
                MessageBox.Show(L["Optimization::Loading:Notes"]);
                return;
            }
            // Same inclusive 0 to 1 range as Loading, with its own message.
            if (((AutoPanelSizerSet)this.bindingSource1.DataSource).Headcut > 1 || ((AutoPanelSizerSet)this.bindingSource1.DataSource).Headcut < 0)
            {
                MessageBox.Show(L["Optimization::Headcut:Notes"]);
                return;
            }
            // Rip cut and cross cut are each rejected when below zero; zero is accepted.
            if (((AutoPanelSizerSet)this.bindingSource1.DataSource).RipCut < 0 || ((AutoPanelSizerSet)this.bindingSource1.DataSource).CrossCut < 0)
            {
                MessageBox.Show(L["Optimization::GroupTrimming:NotNegative"]);
                return;
            }
            // Only when the stage 2 box is ticked, its value must be at least a quarter of the
            // stage 2 front plus back trim: with back 4 and front 8 the limit is 3, so 2 is
            // rejected and 3 passes.
            if (checkEdit2.Checked)
            {
                if (Convert.ToDouble(TrimminStage2.Text == "" ? "0" : TrimminStage2.Text) < ((((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage2Back + ((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage2Front) / 4))
                {
                    MessageBox.Show(L["Optimization::TrimminStage"]);
                    return;
                }
            }
            // Same rule for stage 1, checked after stage 2, so with both failing only one message
            // is shown before the return.
            if (checkEdit1.Checked)
            {
                if (Convert.ToDouble(TrimminStage1.Text == "" ? "0" : TrimminStage1.Text) < ((((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage1Back + ((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage1Front) / 4))
                {
                    MessageBox.Show(L["Optimization::TrimminStage"]);
                    return;
                }
            }
            // Every trim value and both stage boxes must be zero or more; this runs after the
            // quarter checks, so a negative stage box value can first fail those.
            if (
                ((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage1Back < 0
                || ((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage1Front < 0
                || ((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage2Back < 0
                || ((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage2Front < 0
                || Convert.ToDouble(TrimminStage1.Text == "" ? "0" : TrimminStage1.Text) < 0
                || Convert.ToDouble(TrimminStage2.Text == "" ? "0" : TrimminStage2.Text) < 0
                || ((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage3Back < 0
                || ((AutoPanelSizerSet)bindingSource1.DataSource).TrimStage3Front < 0)
            {
                MessageBox.Show(L["Optimization::OptimizationTab:LabCutGroup:NotNegative"]);
                return;
            }
            // The import list must hold some non-blank text; whitespace alone counts as missing
            // and blocks the save.
            if (string.IsNullOrWhiteSpace(ImportPartOptParamListText.Text))
            {
                MessageBox.Show(L["Optimization::OptimizeEngineApsParameterSetup:NoImportPartOptParamList"]); //缺少导入零件优化参数信息
                return;
            }

            // Cleared only on a successful save, just before the form closes.
            groupName = "";
            parameterName = "";
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes the modal form with Cancel; nothing here writes the statics or the bound object.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }


    }
}
