/*
 * Edits fill-optimization settings kept in two stores. The strip minimum length, timeout and
 * import separator are read and written through the optimization settings app service. Paths,
 * column positions, the material flag and offcut limits live in a YAML file under the
 * application's Contents folder. The constructor starts InitBind, which localizes captions,
 * enables Save according to a permission policy and fills the three service-backed editors, while
 * the Load event fills the YAML-backed ones. Saving validates the two numeric fields, updates the
 * service, writes every YAML key and then shows a toast.
 */
using DevExpress.XtraEditors;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Settings;
using System;
using System.IO;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization
{
    public partial class FillOptimizationSettingsView : XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Dependencies are stored before InitBind runs because InitBind reads L and every service;
        /// InitializeComponent also comes first so the controls it touches exist.
        /// </summary>
        public FillOptimizationSettingsView(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider
            , IOptimizationSettingsAppService optimizationSettingsAppService
            , IAddDynamicButtonService addDynamicButtonService
            )
        {
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            L = l;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// Called as async void from the constructor: everything before the first await runs
        /// synchronously, and the rest continues after construction returns, so later captions and
        /// loaded values can appear after the control is shown.
        /// </summary>
        private async void InitBind()
        {
            Controls.SetControlsStyle();
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            // Only the Save button depends on the policy check; every editor stays editable
            // regardless.
            btnSave.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Optimization.FillOptimizationSettings.Save");
            MinLengthOfStripTxt.Text = L["Optimization::FillOptimizationSettings:MinLengthOfStrip"];
            layoutControlGroup1.Text = L["Optimization::FillOptimizationSettings:BasicSetup"];
            UpiSawPosition.Text = L["Optimization::UpiSawPosition"];
            TimeoutSettingText.Text = L["Optimization::TimeoutSettingText"];
            OrderIdPositionText.Text = L["Optimization::OrderIdPositionText"];
            IsCboardPositionText.Text = L["Optimization::IsCboardPositionText"];
            PRIORITYPositionText.Text = L["Optimization::PRIORITYPositionText"];
            LabelIsStriptByMaterial2.Text = L["Optimization::IsStriptByMaterial"];
            OutPutSawPath.Text = L["Optimization::OutPutSawPath"];
            OriginalSawPathTxt.Text = L["Optimization::OriginalSawPath"];
            UpxPathTxt.Text = L["Optimization::UPXPath"];
            UpxName.Text = L["Optimization::UpxName"];
            UpiCsvPositionTxt.Text = L["Optimization::UpiCsvPosition"];
            ImportFileSeparatorTxt.Text = L["Optimization::ImportFileSeparatorTxt"];
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            var optimizationSettings = await _optimizationSettingsAppService.GetFillOptimizationSettingsAsync();
            // Only MinLengthOfStrip, TimeoutSetting and ImportFileSeparator are taken from the
            // mapped model; the other editors are filled from the YAML file in the Load handler.
            var channelBoardSelectionLengthViewModel =
                _objectMapper.Map<FillOptimizationSettingsDto, FillOptimizationSettingsViewModel>(
                    optimizationSettings);
            MinLengthOfStrip.Text = channelBoardSelectionLengthViewModel.MinLengthOfStrip.ToString();
            TimeoutSettingEdit.Text = channelBoardSelectionLengthViewModel.TimeoutSetting.ToString();
            ImportFileSeparator.Text = channelBoardSelectionLengthViewModel.ImportFileSeparator;
        }

        /// <summary>
        /// Validation comes before anything is persisted: if either numeric field fails to parse, a
        /// message is shown and neither the service nor the YAML file is touched.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var model = new FillOptimizationSettingsViewModel();

            // Parsing trims first and uses the current culture; for example " 12.5 " gives 12.5f,
            // while an empty box or "abc" fails.
            if (Single.TryParse(MinLengthOfStrip.Text.Trim(), out float num))
            {
                model.MinLengthOfStrip = num;
            }
            else
            {
                XtraMessageBox.Show(L["Package::OMSClient:NotFloat"]);
                return;
            }

            if (Single.TryParse(TimeoutSettingEdit.Text.Trim(), out float num2))
            {
                // Timeout is stored as text but passes through float, so "30.50" is saved as
                // "30.5".
                model.TimeoutSetting = num2.ToString();
            }
            else
            {
                XtraMessageBox.Show(L["Package::OMSClient:NotFloat"]);
                return;
            }


            // The separator is saved as typed with no check, so an empty value is persisted too.
            model.ImportFileSeparator = ImportFileSeparator.Text;

            var settings = _objectMapper.Map<FillOptimizationSettingsViewModel, FillOptimizationSettingsDto>(model);
            // The service update is awaited before the YAML writes, so if it throws, the file is
            // not written.
            await _optimizationSettingsAppService.UpdateFillOptimizationSettingsAsync(settings);


            //save settings in yaml file
            _yaml["FillSawSavePath"] = SawPathOutPutTxt.Text;
            // These keys must match the ones read in FillOptimizationSettingsView_Load; the output
            // path uses the key FillSawSavePath and the original path uses baseFilePath.
            _yaml["UpiSawPosition"] = UpiSawPositionTxt.Text;
            _yaml["UpiCsvPosition"] = txtUpiCsvPosition.Text;
            _yaml["OrderIdPositionText"] = TxtOrderIdPosition.Text;
            _yaml["IsCboardPositionText"] = TxtIsCboardPosition.Text;
            _yaml["PRIORITYPositionText"] = TxtPRIORITYPosition.Text;
            // Written as "True" or "False"; the Load handler compares through ToUpper, so the
            // value round-trips.
            _yaml["IsStriptByMaterial"] = IsStriptByMaterial.Checked.ToString();
            _yaml["baseFilePath"] = OriginalSawPath.Text;
            _yaml["UpxPath"] = txtUpxPath.Text;
            _yaml["ImportParameter"] = txtImportParameter.Text;

            // Offcut limits are saved as raw text without numeric validation.
            _yaml["FillNewOffcutMinLength"] = txtFillNewOffcutMinLength.Text;
            _yaml["FillNewOffcutMinWidth"] = txtFillNewOffcutMinWidth.Text;
            _yaml["FillOleOffcutMinLength"] = txtFillOleOffcutMinLength.Text;
            _yaml["FillOleOffcutMinWidth"] = txtFillOleOffcutMinWidth.Text;
            _yaml["FillOleOffcutMaxLength"] = txtFillOleOffcutMaxLength.Text;
            _yaml["FillOleOffcutMaxWidth"] = txtFillOleOffcutMaxWidth.Text;

            // Creates the Contents folder that _yaml's file path points into before Save writes
            // the file.
            DirectoryHelper.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents"));
            _yaml.Save();
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Static, so the same helper for Contents/OffcutWorkpiecePack.yml is created once for the
        /// type and used by every instance of this view.
        /// </summary>
        private static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OffcutWorkpiecePack.yml"));
        /// <summary>
        /// Opens a folder picker, not a file picker, and writes the chosen path into the given
        /// editor; cancelling leaves the existing text unchanged.
        /// </summary>
        private void SelectFilePath(TextEdit txt)
        {
            FolderBrowserDialog folderSelectDialog = new FolderBrowserDialog();
            if (folderSelectDialog.ShowDialog() == DialogResult.OK)
            {
                txt.Text = folderSelectDialog.SelectedPath;

            }
        }


        /// <summary>
        /// Fills only the YAML-backed editors; InitBind fills the three service-backed ones, so
        /// neither overwrites the other whatever order they run in.
        /// </summary>
        private void FillOptimizationSettingsView_Load(object sender, EventArgs e)
        {
            if (_yaml != null)
            {
                SawPathOutPutTxt.Text = _yaml["FillSawSavePath"];
                UpiSawPositionTxt.Text = _yaml["UpiSawPosition"];
                OriginalSawPath.Text = _yaml["baseFilePath"];
                txtUpxPath.Text = _yaml["UpxPath"];
                txtImportParameter.Text = _yaml["ImportParameter"];
                txtUpiCsvPosition.Text = _yaml["UpiCsvPosition"];
                TxtOrderIdPosition.Text = _yaml["OrderIdPositionText"];
                TxtIsCboardPosition.Text = _yaml["IsCboardPositionText"];
                TxtPRIORITYPosition.Text = _yaml["PRIORITYPositionText"];
                // A missing or empty value leaves the check box as the designer set it, which is
                // unchecked by default; any non-empty value other than "true" in any letter case
                // unchecks it.
                if (!string.IsNullOrEmpty(_yaml["IsStriptByMaterial"]))
                {
                    if (_yaml["IsStriptByMaterial"].ToUpper() == "TRUE")
                    {
                        IsStriptByMaterial.Checked = true;
                    }
                    else
                    {
                        IsStriptByMaterial.Checked = false;
                    }
                }

                txtFillNewOffcutMinLength.Text = _yaml["FillNewOffcutMinLength"];
                txtFillNewOffcutMinWidth.Text = _yaml["FillNewOffcutMinWidth"];
                txtFillOleOffcutMinLength.Text = _yaml["FillOleOffcutMinLength"];
                txtFillOleOffcutMinWidth.Text = _yaml["FillOleOffcutMinWidth"];
                txtFillOleOffcutMaxLength.Text = _yaml["FillOleOffcutMaxLength"];
                txtFillOleOffcutMaxWidth.Text = _yaml["FillOleOffcutMaxWidth"];

            }
        }


        private void PathChoose_Click(object sender, EventArgs e)
        {
            SelectFilePath(SawPathOutPutTxt);

        }

        private void OriginalPathChoose_Click(object sender, EventArgs e)
        {
            SelectFilePath(OriginalSawPath);
        }
        private void btnUpxPath_Click(object sender, EventArgs e)
        {
            SelectFilePath(txtUpxPath);
        }

        /// <summary>
        /// The double-click handlers are the ones wired in the designer; each opens the folder
        /// picker for its own editor.
        /// </summary>
        private void txtUpxPath_DoubleClick(object sender, EventArgs e)
        {
            SelectFilePath(txtUpxPath);
        }

        private void OriginalSawPath_DoubleClick(object sender, EventArgs e)
        {
            SelectFilePath(OriginalSawPath);
        }

        private void SawPathOutPutTxt_DoubleClick(object sender, EventArgs e)
        {
            SelectFilePath(SawPathOutPutTxt);
        }
    }
}
