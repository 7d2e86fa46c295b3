/*
 * Edits one set of optimization engine parameters held in the public
 * engineParameterSettingViewModel field, which the caller fills before showing the dialog. The
 * static operate string chooses the mode: "Create" starts with zeroed fields and requires a .prm
 * file and a .spm file to be loaded before Save is enabled, while "Update" loads the fields from
 * the model, keeps a mapped snapshot and offers Save As. Save and SaveAs write every editor back
 * into the model. Both open the shared ParameterNameSettingDialog whenever a name is needed, and
 * then set DialogResult to close the form. FormClosing compares the upload flags, the name and the
 * snapshot to decide whether to ask the user before the form closes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.Reflection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
    {
        public partial class ParameterSettingDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
        {
            /// <summary>
            /// Used only in the Shown handler, to map the incoming model onto a second
            /// EngineParameterSettingViewModel that acts as the Update snapshot.
            /// </summary>
            readonly IObjectMapper _objectMapper;
            /// <summary>
            /// Localization lookup. Every caption, title and message box text in the dialog is read
            /// through this indexer by key.
            /// </summary>
            readonly ILocalizationConfiguration L;
            readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
            /// <summary>
            /// Injected name dialog, reused on every Save and SaveAs. Its parameterName, groupName
            /// and algorithmType fields are set before each ShowDialog and read back after it
            /// returns OK.
            /// </summary>
            ParameterNameSettingDialog _parameterNameSettingDialog;
            /// <summary>
            /// Static, so every instance of the dialog shares it and the caller must set it before
            /// showing the form. Only the exact values "Create" and "Update" are tested; any other
            /// value skips both field-loading branches in the Shown handler.
            /// </summary>
            public static string operate = string.Empty;
            /// <summary>
            /// Set once a .prm file has been read in OpParUpLoad_Click. Together with isUpCutPra it
            /// gates SawUpLoad and Save in Create mode and triggers the unnamed-parameter prompt in
            /// FormClosing.
            /// </summary>
            bool isUpOPPra = false;
            /// <summary>
            /// Set once a .spm file has been read in CutParUpLoad_Click. It is the counterpart of
            /// isUpOPPra, and both must be true before the saw file button and Save are enabled.
            /// </summary>
            bool isUpCutPra = false;
            /// <summary>
            /// Set only by Save_Click in Update mode. FormClosing raises its unsaved-change prompt
            /// only when this is true, so closing through Cancel or SaveAs skips that prompt.
            /// </summary>
            bool isUpdateSave = false;
            /// <summary>
            /// Raised by the intelligent-parameters checkbox handler when that option is newly
            /// switched on in Update mode. FormClosing then shows a toast notification, whatever
            /// the close path.
            /// </summary>
            bool isUpLoadSave = false;
            public static int LayoutMethodTypeIndex;
            public static int TruncatedSpecificGravityIndex;

            /// <summary>
            /// The caller's model. The Save, SaveAs and upload handlers write straight into this
            /// object, so changes are visible to the caller even if the dialog is cancelled
            /// afterwards.
            /// </summary>
            public EngineParameterSettingViewModel engineParameterSettingViewModel;
            /// <summary>
            /// Snapshot of the model taken in Update mode, and a fresh empty instance otherwise.
            /// FormClosing compares it with the live model, and the intelligent-parameters handler
            /// reads its IntelligentParameters flag.
            /// </summary>
            public EngineParameterSettingViewModel engineParameterSettingViewModelUpdate;
            /// <summary>
            /// Resolved through dependency injection; ITransientDependency makes the container
            /// register the form as transient. InitializeComponent must run before BIndData,
            /// because BIndData writes captions onto the designer-created controls.
            /// </summary>
            public ParameterSettingDialog(IObjectMapper objectMapper, ILocalizationConfiguration l, 
                IApplicationConfigurationProvider applicationConfigurationProvider,
                ParameterNameSettingDialog parameterNameSettingDialog)
            {
                _parameterNameSettingDialog = parameterNameSettingDialog;
                _applicationConfigurationProvider = applicationConfigurationProvider;
                L = l;
                _objectMapper = objectMapper;
                InitializeComponent();
                BIndData();
            }

            /// <summary>
            /// Sets the localized text of the form, the groups, the layout items and the buttons
            /// once at construction. The form title set here is replaced again in the Shown
            /// handler.
            /// </summary>
            private async void BIndData()
            {
                Text = L["Optimization::ParameterSetting"];
                SelectParameterTemplate.Text = L["Optimization::SelectParameterTemplate"];
                LabOptimizationParameter.Text = L["Optimization::LabOptimizationParameter"];
                LabCuttingParameter.Text = L["Optimization::LabCuttingParameter"];
                LabSawPath.Text = L["Optimization::LabSawPath"];
                OpParUpLoad.Text = L["Optimization::UpLoad"];
                CutParUpLoad.Text = L["Optimization::UpLoad"];
                SawUpLoad.Text = L["Optimization::UpLoad"];

                GroupLabTrimEdges.Text = L["Optimization::LabTrimEdges"];
                GroupLabCalculationMode.Text = L["Optimization::LabCalculationMode"];
                GroupChkIsTruncated.Text = L["Optimization::ChkIsTruncated"];
                GroupLaborCosts.Text = L["Optimization::LaborCosts"];
                GroupChkIsSurplusMaterial.Text = L["Optimization::ChkIsSurplusMaterial"];
                GroupLabSawing.Text = L["Optimization::LabSawing"];
                LabSurplusMaterialLength.Text = L["Optimization::LabSurplusMaterialLength"];
                LabSurplusMaterialWidth.Text = L["Optimization::LabSurplusMaterialWidth"];
                LabSurplusMaterialArea.Text = L["Optimization::LabSurplusMaterialArea"];
                LabSawingWidthLongitudinal.Text = L["Optimization::LabSawingWidthLongitudinal"];
                LabSawingWidthHorizontal.Text = L["Optimization::LabSawingWidthHorizontal"];
                LabCuttingHeight.Text = L["Optimization::LabCuttingHeight"];
                LabLayoutMethod.Text = L["Optimization::LabLayoutMethod"];
                LabTrimEdgesBeforeSawing.Text = L["Optimization::LabTrimEdgesBeforeSawing"];
                LabTrimEdgesAfterSawing.Text = L["Optimization::LabTrimEdgesAfterSawing"];
                LabTruncatedSpecificGravity.Text = L["Optimization::LabTruncatedSpecificGravity"];
                LabTruncatedTrimming.Text = L["Optimization::LabTruncatedTrimming"];
                LabLaborCosts.Text = L["Optimization::LabLaborCosts"];
                LabProportionMaterialCosts.Text = L["Optimization::LabProportionMaterialCosts"];
                ChkIsGeneralCalculation.Text = L["Optimization::ChkIsGeneralCalculation"];
                ChkIsDeepComputing.Text = L["Optimization::ChkIsDeepComputing"];
                ChkIntelligentParameters.Text = L["Optimization::ChkIntelligentParameters"];
                lABMinimumLongitudinalTrimming.Text = L["Optimization::lABMinimumLongitudinalTrimming"];
                lABMinimumHorizontalTrimming.Text = L["Optimization::lABMinimumHorizontalTrimming"];
                LabRightTrimming.Text = L["Optimization::LabRightTrimming"];
                LabTopTrimming.Text = L["Optimization::LabTopTrimming"];
                LabBottomTrimming.Text = L["Optimization::LabBottomTrimming"];
                LabLeftTrimming.Text = L["Optimization::LabLeftTrimming"];
                GroupLabTriming.Text = L["Optimization::LabTriming"];
                Save.Text = L["Optimization::Permission:Save"];
                SaveAs.Text = L["Optimization::Permission:SaveAs"];
                Cancel.Text = L["iShare::Permission:Cancel"];
                ChkQuick.Text = L["Optimization::ChkQuick"];
            }
            /// <summary>
            /// Enables or disables the layout item that hosts MinimumLongitudinalTrimming to match
            /// its switch. The handler ignores its arguments, so it can be called directly with
            /// nulls.
            /// </summary>
            private void ChkMinimumLongitudinalTrimmingSwitch_CheckedChanged(object sender, EventArgs e)
            {
                if (ChkMinimumLongitudinalTrimmingSwitch.Checked)
                {
                    lABMinimumLongitudinalTrimming.Enabled = true;
                }
                else
                {
                    lABMinimumLongitudinalTrimming.Enabled = false;
                }
            }

            /// <summary>
            /// Same rule as the longitudinal switch, applied to the layout item around
            /// MinimumHorizontalTrimming.
            /// </summary>
            private void ChkMinimumHorizontalTrimmingSwitch_CheckedChanged(object sender, EventArgs e)
            {
                if (ChkMinimumHorizontalTrimmingSwitch.Checked)
                {
                    lABMinimumHorizontalTrimming.Enabled = true;
                }
                else
                {
                    lABMinimumHorizontalTrimming.Enabled = false;
                }
            }
            /// <summary>
            /// Runs every time the form is shown. It resets the per-session flags and buttons, then
            /// either loads the model (Update) or writes zero defaults (Create). Values read from
            /// files in an earlier showing are therefore overwritten here.
            /// </summary>
            private void ParameterSettingDialog_Shown(object sender, EventArgs e)
            {
                string parameterName = string.Empty;
                string text = string.Empty;
                // Falls back to an empty model so the title can be built even when the caller left
                // the model null.
                string str = (engineParameterSettingViewModel ?? new EngineParameterSettingViewModel()).ParameterName;
                if (string.IsNullOrEmpty(str))
                {
                    text = L["Optimization::ParameterSetting"];
                }
                else
                {
                    // Everything from the first "KMC(" marker (or, failing that, "YMC(") onward is
                    // dropped from the displayed name. Example: "Oak_G1KMC(3)" becomes "Oak_G1".
                    if (str.Contains("KMC("))
                    {
                        parameterName = str.Substring(0, str.IndexOf("KMC("));
                    }
                    else if (str.Contains("YMC("))
                    {
                        parameterName = str.Substring(0, str.IndexOf("YMC("));
                    }
                    else
                    {
                        parameterName = str;
                    }

                    text = L["Optimization::ParameterSetting"] + " - " + parameterName;
                    // When the stripped name contains the group name, the group is shown as a
                    // separate title part. Example: "Oak_G1" with GroupName "_G1" gives the title
                    // "ParameterSetting - Oak - _G1", where the first part is the localized text.
                    if (!string.IsNullOrEmpty((engineParameterSettingViewModel ?? new EngineParameterSettingViewModel()).GroupName) && parameterName.Contains(engineParameterSettingViewModel.GroupName))
                    {
                        text = L["Optimization::ParameterSetting"] + " - " + parameterName.Substring(0, parameterName.IndexOf(engineParameterSettingViewModel.GroupName)) + " - " + engineParameterSettingViewModel.GroupName;
                    }
                }
                Text = text;
                // Fresh snapshot for this showing. In Update mode it is replaced by the mapped
                // copy below, so Create mode compares against an empty model.
                engineParameterSettingViewModelUpdate = new EngineParameterSettingViewModel();
                isUpLoadSave = false;
                isUpOPPra = false;
                isUpCutPra = false;
                // Defaults before the mode-specific branches: no saw import, no Save and no Save
                // As until either a load or the required uploads enable them.
                SawUpLoad.Enabled = false;
                Save.Enabled = false;
                SaveAs.Visible = false;
                // Called directly because setting Checked later only raises CheckedChanged when
                // the value actually changes. This keeps the enabled state of the minimum trimming
                // items in sync with the current checkbox state.
                ChkMinimumLongitudinalTrimmingSwitch_CheckedChanged(null, null);
                ChkMinimumHorizontalTrimmingSwitch_CheckedChanged(null, null);
                SawUpLoad.Enabled = false;


                // Waits synchronously on the asynchronous permission check. Without the
                // permission, the intelligent-parameters row is hidden, and in both cases it
                // starts unchecked.
                if (_applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineParameterSetup.IntelligentParametersSetting").Result)
                {
                    ChkIntelligentParameters1.Checked = false;
                    ChkIntelligentParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    ChkIntelligentParameters1.Checked = false;
                    ChkIntelligentParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // Update mode requires a model. The snapshot must be taken before the editors are
                // filled, because filling ChkIntelligentParameters1 below raises its handler,
                // which reads the snapshot.
                if (engineParameterSettingViewModel != null && operate == "Update")
                {
                    // The mapper's result becomes the snapshot that FormClosing compares property
                    // by property with the edited model.
                    engineParameterSettingViewModelUpdate = _objectMapper.Map<EngineParameterSettingViewModel, EngineParameterSettingViewModel>(engineParameterSettingViewModel);

                    // In Update mode the file imports stay disabled and editing happens only
                    // through the fields. Save is enabled at once and Save As is offered.
                    OpParUpLoad.Enabled = false;
                    CutParUpLoad.Enabled = false;
                    SawUpLoad.Enabled = false;
                    Save.Enabled = true;
                    SaveAs.Visible = true;
                    isUpdateSave = false;

                    SawingWidthLongitudinal.Text = engineParameterSettingViewModel.SawingWidthLongitudinal.ToString();
                    SawingWidthHorizontal.Text = engineParameterSettingViewModel.SawingWidthHorizontal.ToString();
                    // SelectedIndex follows the item order set in the designer, so the stored
                    // integer is used as a list position; Save reads it back the same way.
                    LayoutMethod.SelectedIndex = engineParameterSettingViewModel.LayoutMethod;

                    TopTrimming.Text = engineParameterSettingViewModel.TopTrimming.ToString();
                    BottomTrimming.Text = engineParameterSettingViewModel.BottomTrimming.ToString();
                    LeftTrimming.Text = engineParameterSettingViewModel.LeftTrimming.ToString();
                    RightTrimming.Text = engineParameterSettingViewModel.RightTrimming.ToString();

                    ChkMinimumLongitudinalTrimmingSwitch.Checked = engineParameterSettingViewModel.MinimumLongitudinalTrimmingSwitch;
                    MinimumLongitudinalTrimming.Text = engineParameterSettingViewModel.MinimumLongitudinalTrimming.ToString();
                    ChkMinimumHorizontalTrimmingSwitch.Checked = engineParameterSettingViewModel.MinimumHorizontalTrimmingSwitch;
                    MinimumHorizontalTrimming.Text = engineParameterSettingViewModel.MinimumHorizontalTrimming.ToString();

                    TruncatedSpecificGravity.SelectedIndex = engineParameterSettingViewModel.TruncatedSpecificGravity;
                    TruncatedTrimming.Text = engineParameterSettingViewModel.TruncatedTrimming.ToString();

                    LaborCosts.Text = engineParameterSettingViewModel.LaborCosts.ToString();
                    // The track bar runs from -5 to 5. The value arrives as text here and is read
                    // back in Save through int.Parse of EditValue.ToString().
                    ProportionMaterialCosts.EditValue = engineParameterSettingViewModel.ProportionMaterialCosts.ToString();

                    SurplusMaterialLength.Text = engineParameterSettingViewModel.SurplusMaterialLength.ToString();
                    SurplusMaterialWidth.Text = engineParameterSettingViewModel.SurplusMaterialWidth.ToString();
                    SurplusMaterialArea.Text = engineParameterSettingViewModel.SurplusMaterialArea.ToString();

                    ChkIsGeneralCalculation1.Checked = engineParameterSettingViewModel.IsGeneralCalculation;
                    ChkIsDeepComputing1.Checked = engineParameterSettingViewModel.IsDeepComputing;
                    // Quick, general and deep calculation share one radio group index in the
                    // designer. A model with neither flag set is therefore shown with Quick
                    // selected.
                    if (!engineParameterSettingViewModel.IsGeneralCalculation && !engineParameterSettingViewModel.IsDeepComputing)
                    {
                        Quick.Checked = true;
                    }
                    
                    // Assigning this after the snapshot exists means a model already flagged as
                    // intelligent finds the snapshot flag true, so the handler leaves isUpLoadSave
                    // false.
                    ChkIntelligentParameters1.Checked = engineParameterSettingViewModel.IntelligentParameters;

                    CuttingHeight.Text = engineParameterSettingViewModel.CuttingHeight.ToString();
                    TrimEdgesBeforeSawing.Text = engineParameterSettingViewModel.TrimEdgesBeforeSawing.ToString();
                    TrimEdgesAfterSawing.Text = engineParameterSettingViewModel.TrimEdgesAfterSawing.ToString();
                }
                else if (operate == "Create" && engineParameterSettingViewModel != null)
                {
                    // Create mode with a model: both file imports are enabled, the saw import
                    // waits for them, and every editor is zeroed. Index 0 of each combo is
                    // selected, and general calculation is the default mode.
                    OpParUpLoad.Enabled = true;
                    CutParUpLoad.Enabled = true;
                    SawUpLoad.Enabled = false;
                    SawingWidthLongitudinal.Text = "0";
                    SawingWidthHorizontal.Text = "0";
                    LayoutMethod.SelectedIndex = 0;

                    TopTrimming.Text = "0";
                    BottomTrimming.Text = "0";
                    LeftTrimming.Text = "0";
                    RightTrimming.Text = "0";

                    ChkMinimumLongitudinalTrimmingSwitch.Checked = false;
                    MinimumLongitudinalTrimming.Text = "0";
                    ChkMinimumHorizontalTrimmingSwitch.Checked = false;
                    MinimumHorizontalTrimming.Text = "0";

                    TruncatedSpecificGravity.SelectedIndex = 0;
                    TruncatedTrimming.Text = "0";

                    LaborCosts.Text = "0";
                    // A string is stored here, just as in Update mode; Save converts it back with
                    // int.Parse.
                    ProportionMaterialCosts.EditValue = "0";

                    SurplusMaterialLength.Text = "0";
                    SurplusMaterialWidth.Text = "0";
                    SurplusMaterialArea.Text = "0";

                    ChkIsGeneralCalculation1.Checked = true;
                    ChkIsDeepComputing1.Checked = false;
                    ChkIntelligentParameters1.Checked = false;

                    CuttingHeight.Text = "0";
                    TrimEdgesBeforeSawing.Text = "0";
                    TrimEdgesAfterSawing.Text = "0";
                    SaveAs.Visible = false;
                }
            }

            /// <summary>
            /// Setting DialogResult on a modal form closes it, which still runs the FormClosing
            /// checks.
            /// </summary>
            private void Cancel_Click(object sender, EventArgs e)
            {
                DialogResult = DialogResult.Cancel;
            }

            /// <summary>
            /// Copies every editor into the model and then closes with OK. Text fields go through
            /// double.Parse with the current culture, so an empty or non-numeric field throws
            /// FormatException before anything after it is written.
            /// </summary>
            private void Save_Click(object sender, EventArgs e)
            {
                engineParameterSettingViewModel.SawingWidthLongitudinal = double.Parse(SawingWidthLongitudinal.Text);
                engineParameterSettingViewModel.SawingWidthHorizontal = double.Parse(SawingWidthHorizontal.Text);
                engineParameterSettingViewModel.LayoutMethod = LayoutMethod.SelectedIndex;

                engineParameterSettingViewModel.TopTrimming = double.Parse(TopTrimming.Text);
                engineParameterSettingViewModel.BottomTrimming = double.Parse(BottomTrimming.Text);
                engineParameterSettingViewModel.LeftTrimming = double.Parse(LeftTrimming.Text);
                engineParameterSettingViewModel.RightTrimming = double.Parse(RightTrimming.Text);

                engineParameterSettingViewModel.MinimumLongitudinalTrimmingSwitch = ChkMinimumLongitudinalTrimmingSwitch.Checked;
                engineParameterSettingViewModel.MinimumLongitudinalTrimming = double.Parse(MinimumLongitudinalTrimming.Text);
                engineParameterSettingViewModel.MinimumHorizontalTrimmingSwitch = ChkMinimumHorizontalTrimmingSwitch.Checked;
                engineParameterSettingViewModel.MinimumHorizontalTrimming = double.Parse(MinimumHorizontalTrimming.Text);

                engineParameterSettingViewModel.TruncatedSpecificGravity = TruncatedSpecificGravity.SelectedIndex;
                engineParameterSettingViewModel.TruncatedTrimming = double.Parse(TruncatedTrimming.Text);

                engineParameterSettingViewModel.LaborCosts = double.Parse(LaborCosts.Text);
                // The track bar value goes through ToString and int.Parse, which accepts both the
                // integer set by the .prm import and the string set when the form is shown.
                engineParameterSettingViewModel.ProportionMaterialCosts = int.Parse(ProportionMaterialCosts.EditValue.ToString());

                engineParameterSettingViewModel.SurplusMaterialLength = double.Parse(SurplusMaterialLength.Text);
                engineParameterSettingViewModel.SurplusMaterialWidth = double.Parse(SurplusMaterialWidth.Text);
                engineParameterSettingViewModel.SurplusMaterialArea = double.Parse(SurplusMaterialArea.Text);

                engineParameterSettingViewModel.IsGeneralCalculation = ChkIsGeneralCalculation1.Checked;
                engineParameterSettingViewModel.IsDeepComputing = ChkIsDeepComputing1.Checked;
                engineParameterSettingViewModel.IntelligentParameters = ChkIntelligentParameters1.Checked;

                engineParameterSettingViewModel.TrimEdgesBeforeSawing = double.Parse(TrimEdgesBeforeSawing.Text);
                engineParameterSettingViewModel.TrimEdgesAfterSawing = double.Parse(TrimEdgesAfterSawing.Text);
                engineParameterSettingViewModel.CuttingHeight = double.Parse(CuttingHeight.Text);
                // Create mode asks for a name. The dialog's fields are cleared first because the
                // injected instance keeps the values from its previous use. If the name dialog is
                // not confirmed, control still reaches the OK result below, with ParameterName
                // unchanged.
                if (operate == "Create")
                {
                    _parameterNameSettingDialog.parameterName = string.Empty;
                    _parameterNameSettingDialog.groupName = string.Empty;
                    _parameterNameSettingDialog.algorithmType = Fentavan.Optimization.EngineSettings.Enums.AlgorithmType.Nesting;
                    ParameterNameSettingDialog.isIntelligentParameters = ChkIntelligentParameters1.Checked;
                    if (_parameterNameSettingDialog.ShowDialog() == DialogResult.OK)
                    {
                        // A non-empty group gets a leading underscore unless it already has one.
                        // Example: "G1" becomes "_G1", and the name "Oak" is stored as
                        // ParameterName "Oak_G1".
                        if (!_parameterNameSettingDialog.groupName.StartsWith("_") && !string.IsNullOrEmpty(_parameterNameSettingDialog.groupName))
                        {
                            _parameterNameSettingDialog.groupName = "_" + _parameterNameSettingDialog.groupName;
                        }

                        engineParameterSettingViewModel.ParameterName = _parameterNameSettingDialog.parameterName + _parameterNameSettingDialog.groupName;
                        engineParameterSettingViewModel.GroupName = _parameterNameSettingDialog.groupName;
                        engineParameterSettingViewModel.IsEnable = true;
                        // The byte count uses Encoding.Default over ParameterName followed by
                        // GroupName, and ParameterName already ends with the group. Example: 40
                        // bytes exceeds 35, so the message is formatted with -5 and the method
                        // returns, leaving the form open with the new name already written into
                        // the model.
                        if (System.Text.Encoding.Default.GetByteCount(engineParameterSettingViewModel.ParameterName + engineParameterSettingViewModel.GroupName) > 35)
                        {
                            MessageBox.Show(string.Format(L["Optimization::NameExceedsLimit"], 35 - System.Text.Encoding.Default.GetByteCount(engineParameterSettingViewModel.ParameterName + engineParameterSettingViewModel.GroupName)).ToString());
                            return;
                        }
                    }
                }
                else if (operate == "Update")
                {
                    // Marks that Save was used in Update mode, which enables the unsaved-change
                    // comparison in FormClosing.
                    isUpdateSave = true;
                }
                DialogResult = DialogResult.OK;
            }

            /// <summary>
            /// Imports a .prm file. Its raw text and file name go into the model, and each
            /// recognized keyword line fills editors from its comma-separated fields. Cancelling
            /// the file picker returns at once without touching the flags.
            /// </summary>
            private void OpParUpLoad_Click(object sender, EventArgs e)
            {
                using (OpenFileDialog fd = new OpenFileDialog())
                {
                    // The filter has an empty description and a single *.prm pattern.
                    fd.Filter = "|*.prm";
                    if (fd.ShowDialog() != DialogResult.Cancel)
                    {
                        // Uses the retrying reader below with Encoding.Default. It throws after
                        // the thirtieth consecutive IOException.
                        ReadAllLines(fd.FileName, out string[] strs);
                        engineParameterSettingViewModel.OptimizationParameter = fd.SafeFileName;
                        // The lines are joined with the two-character separator "/n" before being
                        // stored in the model.
                        engineParameterSettingViewModel.OptimizationParameterText = string.Join("/n", strs);
                        // Lines are matched with Contains, so a keyword anywhere in a line counts.
                        // The else-if order decides which branch wins when a line matches more
                        // than one keyword. Field 0 holds the keyword, and a line with too few
                        // fields throws IndexOutOfRangeException.
                        for (int i = 0; i < strs.Count(); i++)
                        {
                            if (strs[i].Contains("OPKERF"))
                            {
                                // Field 1 fills the longitudinal width and field 2 the horizontal
                                // width. Example: "OPKERF,4.4,3.2" sets 4.4 and 3.2.
                                SawingWidthLongitudinal.Text = strs[i].Split(',')[1].Trim();
                                SawingWidthHorizontal.Text = strs[i].Split(',')[2].Trim();
                            }
                            else if (strs[i].Contains("OPROTATE"))
                            {
                                // The integer is used directly as the combo position; a value
                                // outside the three items is not checked here.
                                LayoutMethod.SelectedIndex = int.Parse(strs[i].Split(',')[1].Trim());
                            }
                            else if (strs[i].Contains("OPRIPTRIM"))
                            {
                                // Field 2 fills the top trimming and field 1 the bottom trimming,
                                // the reverse of the order the editors are listed in.
                                TopTrimming.Text = strs[i].Split(',')[2].Trim();
                                BottomTrimming.Text = strs[i].Split(',')[1].Trim();
                            }
                            else if (strs[i].Contains("OPCROSSTRIM"))
                            {
                                LeftTrimming.Text = strs[i].Split(',')[2].Trim();
                                RightTrimming.Text = strs[i].Split(',')[1].Trim();
                            }
                            else if (strs[i].Contains("OPVRIPTRIM"))
                            {
                                // Only the exact text "1" turns the switch on. Its CheckedChanged
                                // handler then enables or disables the matching value item.
                                ChkMinimumLongitudinalTrimmingSwitch.Checked = (strs[i].Split(',')[1].Trim() == "1" ? true: false);
                                MinimumLongitudinalTrimming.Text = strs[i].Split(',')[2].Trim();
                            }
                            else if (strs[i].Contains("OPVCROSSTRIM"))
                            {
                                ChkMinimumHorizontalTrimmingSwitch.Checked = (strs[i].Split(',')[1].Trim() == "1" ? true : false);
                                MinimumHorizontalTrimming.Text = strs[i].Split(',')[2].Trim();
                            }
                            else if(strs[i].Contains("OPPTNTYPES"))
                            {
                                // Field 2, not field 1, selects the combo position among the six
                                // items "0" to "5".
                                TruncatedSpecificGravity.SelectedIndex = int.Parse(strs[i].Split(',')[2].Trim());
                            }
                            else if (strs[i].Contains("OPRETRIM"))
                            {
                                TruncatedTrimming.Text = strs[i].Split(',')[1].Trim();
                            }
                            else if (strs[i].Contains("OPINCTIME"))
                            {
                                // Field 2 fills labor costs. Field 3 is optional: with four or
                                // more fields it sets the track bar, and otherwise the track bar
                                // falls back to 0.
                                LaborCosts.Text = strs[i].Split(',')[2].Trim();
                                if (strs[i].Split(',').Count() > 3)
                                {
                                    ProportionMaterialCosts.EditValue = int.Parse(strs[i].Split(',')[3].Trim());
                                }
                                else
                                {
                                    ProportionMaterialCosts.EditValue = 0;
                                }
                            }
                            else if (strs[i].Contains("OPOFFDIMS") && !strs[i].StartsWith("OPOFFDIMSWAP"))
                            {
                                // The StartsWith check excludes lines beginning with
                                // "OPOFFDIMSWAP", which would otherwise match the Contains test.
                                // Fields 1 to 3 fill length, width and area.
                                SurplusMaterialLength.Text = strs[i].Split(',')[1].Trim();
                                SurplusMaterialWidth.Text = strs[i].Split(',')[2].Trim();
                                SurplusMaterialArea.Text = strs[i].Split(',')[3].Trim();
                            }
                            else if (strs[i].Contains("OPEXTENDTIME"))
                            {
                                // Field 2 selects the calculation radio: "23" selects general, "1"
                                // deep and "0" quick. Any other value leaves the current selection
                                // unchanged.
                                if (strs[i].Split(',')[2].Trim() == "23")
                                {
                                    ChkIsGeneralCalculation1.Checked = true;
                                    ChkIsDeepComputing1.Checked = false;
                                    Quick.Checked = false;
                                }
                                else if (strs[i].Split(',')[2].Trim() == "1")
                                {
                                    ChkIsGeneralCalculation1.Checked = false;
                                    ChkIsDeepComputing1.Checked = true;
                                    Quick.Checked = false;
                                }
                                else if (strs[i].Split(',')[2].Trim() == "0")
                                {
                                    ChkIsGeneralCalculation1.Checked = false;
                                    ChkIsDeepComputing1.Checked = false;
                                    Quick.Checked = true;
                                }
                            }
                        }
                        // Set only after the whole file has been parsed, so a parse exception part
                        // way through leaves the flag false.
                        isUpOPPra = true;
                    }
                    else
                    {
                        return;
                    }
                    // Save and the saw import are enabled only after both the .prm and .spm
                    // imports have completed, in either order.
                    if (isUpCutPra && isUpOPPra)
                    {
                        SawUpLoad.Enabled = true;
                        Save.Enabled = true;
                    }
                }
            }

            /// <summary>
            /// Imports a .spm file. Its name and raw text go into the model, and only two keyword
            /// lines fill editors; other lines are ignored.
            /// </summary>
            private void CutParUpLoad_Click(object sender, EventArgs e)
            {
                using (OpenFileDialog fd = new OpenFileDialog())
                {
                    fd.Filter = "|*.spm";
                    if (fd.ShowDialog() != DialogResult.Cancel)
                    {
                        ReadAllLines(fd.FileName, out string[] strs);
                        engineParameterSettingViewModel.CuttingParameter = fd.SafeFileName;
                        engineParameterSettingViewModel.SawingMachineParametersText = string.Join("/n", strs);
                        for (int i = 0; i < strs.Count(); i++)
                        {
                            // Field 1 fills the trim before sawing and field 2 the trim after
                            // sawing. A SPMAXBOOK line's field 1 sets the cutting height.
                            if (strs[i].Contains("SPMINRCTTRIM"))
                            {
                                TrimEdgesBeforeSawing.Text = strs[i].Split(',')[1].Trim();
                                TrimEdgesAfterSawing.Text = strs[i].Split(',')[2].Trim();
                            }
                            else if (strs[i].Contains("SPMAXBOOK"))
                            {
                                CuttingHeight.Text = strs[i].Split(',')[1].Trim();
                            }
                        }
                        // Mirrors isUpOPPra. Completing this import second is what enables Save
                        // when the .prm file came first.
                        isUpCutPra = true;
                    }
                    else
                    {
                        return;
                    }
                    if (isUpCutPra && isUpOPPra)
                    {
                        SawUpLoad.Enabled = true;
                        Save.Enabled = true;
                    }
                }
            }
            /// <summary>
            /// Imports a .saw file into the editors only. The model and the upload flags are left
            /// unchanged, and the button is enabled only after both parameter files are loaded in
            /// Create mode.
            /// </summary>
            private void SawUpLoad_Click(object sender, EventArgs e)
            {
                using (OpenFileDialog fd = new OpenFileDialog())
                {
                    fd.Filter = "|*.saw";
                    if (fd.ShowDialog() != DialogResult.Cancel)
                    {
                        ReadAllLines(fd.FileName, out string[] strs);
                        for (int i = 0; i < strs.Count(); i++)
                        {
                            // Only the first line starting with "MAT2" that has more than 40
                            // comma-separated fields is used; the break below stops the loop
                            // there. Other lines are skipped.
                            if (strs[i].StartsWith("MAT2") && strs[i].Split(',').Count() > 40)
                            {
                                // Fields are taken by fixed position and, except field 40, are not
                                // trimmed. Bottom and top come from 12 and 13, right and left from
                                // 14 and 15, and cutting height from 24.
                                SawingWidthLongitudinal.Text = strs[i].Split(',')[6];
                                SawingWidthHorizontal.Text = strs[i].Split(',')[7];

                                BottomTrimming.Text = strs[i].Split(',')[12];
                                TopTrimming.Text = strs[i].Split(',')[13];
                                LeftTrimming.Text = strs[i].Split(',')[15];
                                RightTrimming.Text = strs[i].Split(',')[14];

                                TruncatedTrimming.Text = strs[i].Split(',')[16];
                                TrimEdgesBeforeSawing.Text = strs[i].Split(',')[17];
                                TrimEdgesAfterSawing.Text = strs[i].Split(',')[18];

                                SurplusMaterialLength.Text = strs[i].Split(',')[20];
                                SurplusMaterialWidth.Text = strs[i].Split(',')[21];
                                SurplusMaterialArea.Text = strs[i].Split(',')[22];

                                CuttingHeight.Text = strs[i].Split(',')[24];
                                // Field 40 drives both minimum trimming switches: "0" turns them
                                // off and any other text turns them on.
                                ChkMinimumLongitudinalTrimmingSwitch.Checked = (strs[i].Split(',')[40].Trim() == "0" ? false : true);
                                ChkMinimumHorizontalTrimmingSwitch.Checked = (strs[i].Split(',')[40].Trim() == "0" ? false : true);
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Reads a file's lines, retrying on IOException. The encoding defaults to
            /// Encoding.Default when none is passed.
            /// </summary>
            public static void ReadAllLines(string filePath, out string[] resultStrs, System.Text.Encoding encoding = null)
            {
                if (encoding == null)
                {
                    encoding = System.Text.Encoding.Default;
                }

                //read multi times if IOException
                int t = 0;
                // Each attempt increments t before reading. The thirtieth failure rethrows, so up
                // to 29 pauses of 500 ms (about 14.5 seconds) can pass. Exceptions other than
                // IOException propagate on the first attempt.
                while (true)
                {
                    try
                    {
                        t++;
                        resultStrs = System.IO.File.ReadAllLines(filePath, encoding);
                    }
                    catch (System.IO.IOException)
                    {
                        // Rethrowing here keeps the original IOException and its stack for the
                        // caller.
                        if (t == 30) throw;
                        System.Threading.Thread.Sleep(500);
                        continue;
                    }
                    break;
                }
            }

            /// <summary>
            /// Re-localizes the description of every combo item whenever the selected value
            /// changes. The key is built from each item's value, so the items' values must match
            /// the "Optimization::Enum:LayoutMethodType:" keys.
            /// </summary>
            private void LayoutMethod_EditValueChanged(object sender, EventArgs e)
            {
                foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in (sender as DevExpress.XtraEditors.ImageComboBoxEdit).Properties.Items)
                {
                    item.Description = L["Optimization::Enum:LayoutMethodType:" + item.Value.ToString()];
                }
            }

            private void checkEdit1_CheckedChanged(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Also runs after Save, SaveAs and Cancel set DialogResult, so these prompts apply to
            /// every close path. Setting e.Cancel keeps the form open.
            /// </summary>
            private void ParameterSettingDialog_FormClosing(object sender, FormClosingEventArgs e)
            {
                // In Create mode, both files loaded and no name yet (for example when the name
                // dialog was dismissed) triggers a Yes/No question, and answering No cancels the
                // close.
                if (isUpCutPra && isUpOPPra && operate == "Create" && engineParameterSettingViewModel != null && string.IsNullOrEmpty(engineParameterSettingViewModel.ParameterName))
                {
                    if (MessageBox.Show(L["Optimization::ParameterNameHasSet"], "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                else if (operate == "Update" && engineParameterSettingViewModelUpdate != null && engineParameterSettingViewModel != null && !PropertiesEqual(engineParameterSettingViewModel, engineParameterSettingViewModelUpdate) && isUpdateSave)
                {
                    // In Update mode, the question is asked only after Save has set isUpdateSave
                    // and the model now differs from the snapshot in at least one public property.
                    if (MessageBox.Show(L["Optimization::HasChangedSave"], "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }

                // Shown after the prompts whether or not the close was cancelled, so a cancelled
                // close followed by another close shows the toast again.
                if (isUpLoadSave)
                {
                    ToastNotificationsHelper.ShowNotification(L["Optimization::ALLParameterWillBeChanging"], L["iShare::Notification"]);
                }
            }

            /// <summary>
            /// Tracks whether intelligent parameters are being newly turned on for an existing
            /// parameter set. Checking it in Update mode when the snapshot had it off warns the
            /// user and sets isUpLoadSave; every other case, including unchecking, clears the flag.
            /// </summary>
            private void ChkIntelligentParameters1_CheckedChanged(object sender, EventArgs e)
            {
                if (operate == "Update" && ChkIntelligentParameters1.Checked && engineParameterSettingViewModelUpdate != null)
                {
                    if (!(engineParameterSettingViewModelUpdate ?? new EngineParameterSettingViewModel()).IntelligentParameters)
                    {
                        isUpLoadSave = true;
                        MessageBox.Show(L["Optimization::ALLParameterWillBeChanged"]);
                    }
                    else
                    {
                        isUpLoadSave = false;
                    }
                }
                else
                {
                    isUpLoadSave = false;
                }
            }
            /// <summary>
            /// Compares two objects by every public instance property of T using object.Equals, so
            /// reference-typed properties compare by their own Equals. Two nulls are equal, one
            /// null is not, and the first differing property ends the loop with false.
            /// </summary>
            public static bool PropertiesEqual<T>(T object1, T object2) where T : class
            {
                if (object1 == null || object2 == null)
                    return object1 == object2;
                // Only properties declared or inherited by the static type T are read. Fields and
                // non-public members do not take part in the comparison.
                foreach (PropertyInfo info in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    object val1 = info.GetValue(object1);
                    object val2 = info.GetValue(object2);
                    if (!object.Equals(val1, val2))
                        return false;
                }
                return true;
            }

            /// <summary>
            /// Same field copy as Save, followed by a name prompt pre-filled with the current name.
            /// It does not set isUpdateSave, so FormClosing skips the Update change prompt, and it
            /// closes with OK even if the name dialog is not confirmed.
            /// </summary>
            private void SaveAs_Click(object sender, EventArgs e)
            {
                engineParameterSettingViewModel.SawingWidthLongitudinal = double.Parse(SawingWidthLongitudinal.Text);
                engineParameterSettingViewModel.SawingWidthHorizontal = double.Parse(SawingWidthHorizontal.Text);
                engineParameterSettingViewModel.LayoutMethod = LayoutMethod.SelectedIndex;

                engineParameterSettingViewModel.TopTrimming = double.Parse(TopTrimming.Text);
                engineParameterSettingViewModel.BottomTrimming = double.Parse(BottomTrimming.Text);
                engineParameterSettingViewModel.LeftTrimming = double.Parse(LeftTrimming.Text);
                engineParameterSettingViewModel.RightTrimming = double.Parse(RightTrimming.Text);

                engineParameterSettingViewModel.MinimumLongitudinalTrimmingSwitch = ChkMinimumLongitudinalTrimmingSwitch.Checked;
                engineParameterSettingViewModel.MinimumLongitudinalTrimming = double.Parse(MinimumLongitudinalTrimming.Text);
                engineParameterSettingViewModel.MinimumHorizontalTrimmingSwitch = ChkMinimumHorizontalTrimmingSwitch.Checked;
                engineParameterSettingViewModel.MinimumHorizontalTrimming = double.Parse(MinimumHorizontalTrimming.Text);

                engineParameterSettingViewModel.TruncatedSpecificGravity = TruncatedSpecificGravity.SelectedIndex;
                engineParameterSettingViewModel.TruncatedTrimming = double.Parse(TruncatedTrimming.Text);

                engineParameterSettingViewModel.LaborCosts = double.Parse(LaborCosts.Text);
                engineParameterSettingViewModel.ProportionMaterialCosts = int.Parse(ProportionMaterialCosts.EditValue.ToString());

                engineParameterSettingViewModel.SurplusMaterialLength = double.Parse(SurplusMaterialLength.Text);
                engineParameterSettingViewModel.SurplusMaterialWidth = double.Parse(SurplusMaterialWidth.Text);
                engineParameterSettingViewModel.SurplusMaterialArea = double.Parse(SurplusMaterialArea.Text);

                engineParameterSettingViewModel.IsGeneralCalculation = ChkIsGeneralCalculation1.Checked;
                engineParameterSettingViewModel.IsDeepComputing = ChkIsDeepComputing1.Checked;
                engineParameterSettingViewModel.IntelligentParameters = ChkIntelligentParameters1.Checked;

                engineParameterSettingViewModel.TrimEdgesBeforeSawing = double.Parse(TrimEdgesBeforeSawing.Text);
                engineParameterSettingViewModel.TrimEdgesAfterSawing = double.Parse(TrimEdgesAfterSawing.Text);
                engineParameterSettingViewModel.CuttingHeight = double.Parse(CuttingHeight.Text);

                // The name dialog is primed with the intelligent flag and the existing group
                // before it opens.
                ParameterNameSettingDialog.isIntelligentParameters = ChkIntelligentParameters1.Checked;
                _parameterNameSettingDialog.groupName = engineParameterSettingViewModel.GroupName;
                string parameterName = string.Empty;
                // Strips the name the same way as the title in the Shown handler. Example:
                // "Oak_G1KMC(3)" with group "_G1" pre-fills "Oak".
                string str = (engineParameterSettingViewModel ?? new EngineParameterSettingViewModel()).ParameterName;
                if (!string.IsNullOrEmpty(str))
                {
                    if (str.Contains("KMC("))
                    {
                        parameterName = str.Substring(0, str.IndexOf("KMC("));
                    }
                    else if (str.Contains("YMC("))
                    {
                        parameterName = str.Substring(0, str.IndexOf("YMC("));
                    }
                    else
                    {
                        parameterName = str;
                    }
                    if (!string.IsNullOrEmpty((engineParameterSettingViewModel ?? new EngineParameterSettingViewModel()).GroupName) && parameterName.Contains(engineParameterSettingViewModel.GroupName))
                    {
                        parameterName = parameterName.Substring(0, parameterName.IndexOf(engineParameterSettingViewModel.GroupName));
                    }
                }
                // An empty or null stored name leaves this empty, so the name dialog opens blank.
                _parameterNameSettingDialog.parameterName = parameterName;
                _parameterNameSettingDialog.algorithmType = Fentavan.Optimization.EngineSettings.Enums.AlgorithmType.Nesting;
                // On OK, the underscore prefix and the concatenation follow the same rules as in
                // Save_Click.
                if (_parameterNameSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    if (!_parameterNameSettingDialog.groupName.StartsWith("_") && !string.IsNullOrEmpty(_parameterNameSettingDialog.groupName))
                    {
                        _parameterNameSettingDialog.groupName = "_" + _parameterNameSettingDialog.groupName;
                    }

                    engineParameterSettingViewModel.ParameterName = _parameterNameSettingDialog.parameterName + _parameterNameSettingDialog.groupName;
                    engineParameterSettingViewModel.GroupName = _parameterNameSettingDialog.groupName;
                    engineParameterSettingViewModel.IsEnable = true;
                    // Same 35-byte check as in Save_Click. Returning here keeps the form open,
                    // although the new name has already been written into the model.
                    if (System.Text.Encoding.Default.GetByteCount(engineParameterSettingViewModel.ParameterName + engineParameterSettingViewModel.GroupName) > 35)
                    {
                        MessageBox.Show(string.Format(L["Optimization::NameExceedsLimit"], 35 - System.Text.Encoding.Default.GetByteCount(engineParameterSettingViewModel.ParameterName + engineParameterSettingViewModel.GroupName)).ToString());
                        return;
                    }
                }
                // Closes the form with OK, which runs FormClosing; that handler finds isUpdateSave
                // false after Save As and raises no Update change prompt.
                DialogResult = DialogResult.OK;
            }
        }
    }
