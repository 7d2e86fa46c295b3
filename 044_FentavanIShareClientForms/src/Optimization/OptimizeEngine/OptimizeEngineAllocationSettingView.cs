/*
 * Edits optimization engine settings in two stores: the polling interval, allocation number prefix
 * and starting number live on the server, while the four allocation folders live in a JSON file
 * beside the executable. The constructor builds the controls and then starts InitBind, which fills
 * captions, loads the server settings into the editors, shows or hides the two Saw folder rows by
 * permission, and fills the folder editors. The Save button handler checks that every folder
 * exists, writes the folder JSON, then sends the server update. Each folder editor's button opens
 * a folder picker that writes the chosen path back into that editor.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Settings;
using System;
using System.IO;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// 优化引擎配置
    /// </summary>
    public partial class OptimizeEngineAllocationSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Static and fixed to the application base directory, so every instance of this view reads
        /// and writes the same file.
        /// </summary>
        private static string _dataBaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeEngineAllocationSetting.json");
        private readonly ILocalizationConfiguration L;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Server settings cached by InitBind. It stays null until the awaited fetch finishes, and
        /// Save returns silently while it is null. Save also copies the two big-board cost values
        /// from it.
        /// </summary>
        private OptimizationEngineSettingsDto dto;
        /// <summary>
        /// 优化引擎配置
        /// </summary>
        /// <param name="l">本地化</param>
        /// <param name="optimizationSettingsAppService"></param>
        /// <param name="jsonSerializer"></param>
        /// <param name="applicationConfigurationProvider"></param>
        public OptimizeEngineAllocationSettingView(ILocalizationConfiguration l
            , IOptimizationSettingsAppService optimizationSettingsAppService
            , IJsonSerializer jsonSerializer
            , IApplicationConfigurationProvider applicationConfigurationProvider )
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _jsonSerializer = jsonSerializer;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            L = l;
            // InitializeComponent must run first because InitBind writes to the controls it
            // creates. InitBind is async void, so the constructor returns before the server fetch
            // completes.
            InitializeComponent();
            this.InitBind();
        }

        /// <summary>
        /// Fills the labels, loads the server settings into the editors, and sets the four
        /// allocation folders from the local JSON or the defaults. An exception from the JSON step
        /// is shown as a toast and leaves the default folders.
        /// </summary>
        private async void InitBind()
        {
            Controls.SetControlsStyle();
            btnSeting.Caption = L["iShare::Permission:Save"];
            GroupAllocationSetting.Text = L["Optimization::AllocationSetting"];
            LabOptimizePathSetting.Text = L["Optimization::OptimizePathSetting"];
            LabPollingSetting.Text = L["Optimization::PollingSetting"];
            this.LabCsvUploadPath.InitImageAndLanguage("Optimization::CsvUploadPath", L, "注释", L["Optimization::CsvUploadPath"]);
            this.LabSawUploadPath.InitImageAndLanguage("Optimization::SawUploadPath", L, "注释", L["Optimization::SawUploadPath"]);
            this.LabSawZipUploadPath.InitImageAndLanguage("Optimization::SawZipUploadPath", L, "注释", L["Optimization::SawZipUploadPath"]);
            this.LabCsvBdxZipUploadPath.InitImageAndLanguage("Optimization::CsvBdxZipUploadPath", L, "注释", L["Optimization::CsvBdxZipUploadPath"]);
            this.LabAllocationNumberPrefix.InitImageAndLanguage("Optimization::AllocationNumberPrefix", L, "注释", L["Optimization::AllocationNumberPrefix"]);
            this.LabAssignStartingNumber.InitImageAndLanguage("Optimization::AssignStartingNumber", L, "注释", L["Optimization::AssignStartingNumber"]);
            this.LabPollingSecond.InitImageAndLanguage("Optimization::PollingSecond", L, "注释", L["Optimization::PollingSecond"]);
            dto = await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();
            // The values are assigned as strings. Save converts the spin editors back with
            // Convert.ToInt32. For example, "1000" becomes 1000.
            this.AllocationNumberPrefix.EditValue = dto.AllocationNumberPrefix.ToString();
            this.AssignStartingNumber.EditValue = dto.AssignStartingNumber.ToString();
            this.PollingSecond.EditValue = dto.PollingSecond.ToString();
            #region 自动分配
            // Only the Saw rows depend on the policy; the Csv rows are always shown. Hidden rows
            // still receive folder values and are still checked on Save.
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeInternalTestingTool"))
            {
                this.LabSawUploadPath.Visibility = LayoutVisibility.Always;
                this.LabSawZipUploadPath.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.LabSawUploadPath.Visibility = LayoutVisibility.Never;
                this.LabSawZipUploadPath.Visibility = LayoutVisibility.Never;
            }
            // Default folders used when the JSON has no value for a path.
            string csvUploadPath = @"C:\优化引擎\0自动分配\Csv";
            string csvBdxZipUploadPath = @"C:\优化引擎\0自动分配\Csv+Bdx Zip";
            string sawUploadPath = @"C:\优化引擎\0自动分配\Saw";
            string sawZipUploadPath = @"C:\优化引擎\0自动分配\Saw Zip";
            // Creating the defaults up front lets a first Save pass the Directory.Exists checks
            // without the user choosing folders. If creation fails, only a toast appears and
            // loading continues.
            try { 
                if (!Directory.Exists(csvUploadPath))
                {
                    Directory.CreateDirectory(csvUploadPath);
                }
                if (!Directory.Exists(csvBdxZipUploadPath))
                {
                    Directory.CreateDirectory(csvBdxZipUploadPath);
                }
                if (!Directory.Exists(sawUploadPath))
                {
                    Directory.CreateDirectory(sawUploadPath);
                }
                if (!Directory.Exists(sawZipUploadPath))
                {
                    Directory.CreateDirectory(sawZipUploadPath);
                }
            }
            catch (Exception ex)
            {
                ToastNotificationsHelper.ShowNotification(ex.Message, L["iShare::Notification"]);
            }
            try
            {
                AllocationSettingViewModel allocationSettingViewModel = new AllocationSettingViewModel();
                // An empty file is created so the read below has something to open. Empty text
                // keeps the new view model, whose paths fall back to the defaults.
                if (!File.Exists(_dataBaseFile))
                {
                    File.Create(_dataBaseFile).Close();
                }
                string text = Fentavan.Utility.IO.FileHelper.ReadFile(_dataBaseFile);
                if (!string.IsNullOrEmpty(text))
                {
                    allocationSettingViewModel = _jsonSerializer.Deserialize<AllocationSettingViewModel>(text);
                }
                // Each path falls back on its own. A JSON holding only CsvUploadPath leaves the
                // other three editors on their defaults.
                this.SawZipUploadPath.EditValue = string.IsNullOrEmpty(allocationSettingViewModel.SawZipUploadPath) ? sawZipUploadPath : allocationSettingViewModel.SawZipUploadPath;
                this.CsvBdxZipUploadPath.EditValue = string.IsNullOrEmpty(allocationSettingViewModel.CsvBdxZipUploadPath) ? csvBdxZipUploadPath : allocationSettingViewModel.CsvBdxZipUploadPath;
                this.SawUploadPath.EditValue = string.IsNullOrEmpty(allocationSettingViewModel.SawUploadPath) ? sawUploadPath : allocationSettingViewModel.SawUploadPath;
                this.CsvUploadPath.EditValue = string.IsNullOrEmpty(allocationSettingViewModel.CsvUploadPath) ? csvUploadPath : allocationSettingViewModel.CsvUploadPath;
            }
            catch (Exception ex)
            {
                // A settings file that cannot be created, read or parsed leaves the default
                // folders, so that a later save still finds a folder in each editor.
                ToastNotificationsHelper.ShowNotification(ex.Message, L["iShare::Notification"]);
                this.SawZipUploadPath.EditValue = sawZipUploadPath;
                this.CsvBdxZipUploadPath.EditValue = csvBdxZipUploadPath;
                this.SawUploadPath.EditValue = sawUploadPath;
                this.CsvUploadPath.EditValue = csvUploadPath;
            }
            #endregion
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnPackageSeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh request is built rather than editing dto. Any field not assigned below keeps
            // the new object's default, including PollingSecond when its editor is empty.
            OptimizationEngineSettingsDto request = new OptimizationEngineSettingsDto();
            if (dto == null)
            {
                return;
            }

            if (PollingSecond.EditValue != null)
            {
                request.PollingSecond = Convert.ToInt32(this.PollingSecond.EditValue);
            }
            #region 自动分配配置
            // The folders are checked in this order: Saw Zip, Csv+Bdx Zip, Csv, Saw. The first
            // missing one shows the same message and returns, so nothing is written locally or
            // sent to the server.
            var sawZipUploadPath = SawZipUploadPath.EditValue.ToString();
            if (!Directory.Exists(sawZipUploadPath))
            {
                XtraMessageBox.Show(L["Optimization::AllocationPathNotFound"]);
                return;
            }
            var csvBdxZipUploadPath = CsvBdxZipUploadPath.EditValue.ToString();
            if (!Directory.Exists(csvBdxZipUploadPath))
            {
                XtraMessageBox.Show(L["Optimization::AllocationPathNotFound"]);
                return;
            }
            var csvUploadPath = CsvUploadPath.EditValue.ToString();
            if (!Directory.Exists(csvUploadPath))
            {
                XtraMessageBox.Show(L["Optimization::AllocationPathNotFound"]);
                return;
            }
            var sawUploadPath = SawUploadPath.EditValue.ToString();
            if (!Directory.Exists(sawUploadPath))
            {
                XtraMessageBox.Show(L["Optimization::AllocationPathNotFound"]);
                return;
            }
            // Only the four folders go into the local JSON. The other settings go to the server.
            AllocationSettingViewModel allocationSettingViewModel = new AllocationSettingViewModel();
            allocationSettingViewModel.CsvBdxZipUploadPath = csvBdxZipUploadPath;
            allocationSettingViewModel.CsvUploadPath = csvUploadPath;
            allocationSettingViewModel.SawZipUploadPath = sawZipUploadPath;
            allocationSettingViewModel.SawUploadPath = sawUploadPath;
            // The local file is written before the server call, so a failing update still leaves
            // the new folders saved on disk.
            Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(allocationSettingViewModel), _dataBaseFile);
            #endregion
            // These two values have no editors on this view. They are copied from the loaded
            // settings so the update sends them back unchanged.
            request.IsSetBigboardCost = dto.IsSetBigboardCost;
            request.BigboardCostSetForCR = dto.BigboardCostSetForCR;
            request.AllocationNumberPrefix = AllocationNumberPrefix.EditValue.ToString();
            // Convert.ToInt32 parses the string or decimal the spin editor holds.
            request.AssignStartingNumber = Convert.ToInt32(AssignStartingNumber.EditValue);
            // The success message appears only after the awaited update returns. An exception from
            // the update skips it.
            await _optimizationSettingsAppService.UpdateOptimizationEngineSettingsAsync(request);
            XtraMessageBox.Show(L["Package::OMSClient:SaveSuccess"]);
        }
        #region 文件系统

        /// <summary>
        /// Shared picker for all four folder editors. Cancelling leaves the editor unchanged.
        /// Setting Text is what Save later reads through EditValue.
        /// </summary>
        private void SelectFilePath(TextEdit txt)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();

            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                txt.Text = folderDialog.SelectedPath;
            }

        }

        /// <summary>
        /// Each button handler passes its own editor, so the chosen folder lands in the row whose
        /// button was pressed.
        /// </summary>
        private void CsvUploadPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.SelectFilePath(this.CsvUploadPath);
        }

        private void SawUploadPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.SelectFilePath(this.SawUploadPath);
        }

        private void CsvBdxZipUploadPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.SelectFilePath(this.CsvBdxZipUploadPath);
        }
        private void SawZipUploadPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.SelectFilePath(this.SawZipUploadPath);
        }

        #endregion
    }
}
