/*
 * Drives a settings dialog for the automatic optimization engine. It localizes captions, fills the
 * automatic-parameter lookup from the enabled APS parameter settings, and edits an
 * EngineSettingViewModel through bindingSource_optimizisetting. Construction runs InitData; the
 * Shown handler then restores the sort priorities and the enable switch from static fields and
 * creates the engine's default working folders, while the folder buttons write chosen paths into
 * the bound editors. Save checks every entered path, copies the priority indices and switch state
 * back into the static fields, and maps the bound view model into a DTO before closing with
 * DialogResult.OK. Because those statics belong to the type, their values carry over from one
 * opening of the dialog to the next within the process.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using ELTATO;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineApsSawParameterSettings;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeApsSettingEditDialog : XtraForm, ITransientDependency
    {
        #region 依赖注入
        /// <summary>
        /// 对象映射器
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// 本地化配置
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// 优化参数服务
        /// </summary>
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        /// <summary>
        /// 锯参数服务
        /// </summary>
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        /// <summary>
        /// 引擎服务
        /// </summary>
        private readonly IEngineParameterSettingsAppService _engineParameterSettingsAppService;
        /// <summary>
        /// 引擎优化服务
        /// </summary>
        private readonly IEngineOptimizationService _engineOptimizationService;
        /// <summary>
        /// 引擎优化设置服务
        /// </summary>
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        /// <summary>
        /// 应用配置提供者
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Aps优化引擎参数设置服务
        /// </summary>
        private readonly IEngineApsParameterSettingsAppService _engineApsOptimizeParameterSettingsAppService;
        /// <summary>
        /// Aps锯引擎参数设置服务
        /// </summary>
        private readonly IEngineApsSawParameterSettingsAppService _engineApsSawParameterSettingsAppService;
        #endregion

        /// <summary>
        /// 高优先级排序
        /// </summary>
        public static int? SortByHighestPriorityIndex;
        /// <summary>
        /// 第二优先级排序
        /// </summary>
        public static int? SortSecondPriorityIndex;
        /// <summary>
        /// 第三优先级排序
        /// </summary>
        public static int? SortThirdPriorityIndex;
        /// <summary>
        /// 启用状态是否修改
        /// </summary>
        public static bool IsEdit = false;
        /// <summary>
        /// 启用状态切信
        /// </summary>
        public static bool IsEnables;

        /// <summary>
        /// Receives its services through constructor injection; the form is registered as
        /// transient, so each resolution builds a fresh dialog with its own controls while the
        /// static priority and switch fields are shared.
        /// </summary>
        public OptimizeApsSettingEditDialog(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IPartOptParamsAppService partOptParamsAppService,
            IPartSawParamsAppService partSawParamsAppService,
            IEngineParameterSettingsAppService engineParameterSettingsAppService,
            IEngineOptimizationService engineOptimizationService,
            IEngineSettingsAppService engineSettingsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IEngineApsParameterSettingsAppService engineApsOptimizeParameterSettingsAppService,
            IEngineApsSawParameterSettingsAppService engineApsSawParameterSettingsAppService
        )
        {

            // InitializeComponent must run first so every editor and layout item exists before
            // anything below touches them.
            InitializeComponent();
            _engineApsSawParameterSettingsAppService = engineApsSawParameterSettingsAppService;
            _engineApsOptimizeParameterSettingsAppService = engineApsOptimizeParameterSettingsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _optimizeSettingAppService = engineSettingsAppService;
            _engineOptimizationService = engineOptimizationService;
            _objectMapper = objectMapper;
            _engineParameterSettingsAppService = engineParameterSettingsAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            // L and the services are assigned before InitData because InitData reads L on its
            // first line and calls the APS parameter service; calling it earlier would hit null
            // fields.
            L = l;
            // InitData is async void, so the constructor returns once the first await yields; the
            // lookup data and the policy-driven visibility arrive later on the UI thread.
            InitData();
        }

        /// <summary>
        /// Sets every localized caption, then loads the lookup source and applies the
        /// retain-results permission; nothing awaits this method, so an exception after an await
        /// does not reach the constructor.
        /// </summary>
        private async void InitData()
        {
            this.SetFormControlsStyle(L["Optimization::Permission:WorkstationSetting"]);

            this.ItemForIpAddress.Text = L["ProductionScheduling::OptimizeSetting:IpAddress"];
            this.ItemForOptimizePath.Text = L["Optimization::OptimizeSetting:OptimizePath"];
            this.ItemForSawPath.Text = L["ProductionScheduling::OptimizeSetting:SawPath"];
            this.Save.Text = L["AbpUi::Save"];
            this.simpleButton2.Text = L["AbpUi::Close"];
            this.xtraTabPage7.Text = L["Optimization::OptimizeResultsBest"];
            this.xtraTabPage1.Text = L["Optimization::OptimizePathSetting"];
            this.xtraTabPage2.Text = L["Optimization::AutoOptimizationSetting"];
            this.layoutControlGroup11.Text = L["Optimization::OptimizeResultsBest"];
            this.ItemForOptimizationOutTime.Text = L["Optimization::AutoOptimizationPath"];
            this.layoutControlGroupOtherPath.Text = L["Optimization::Tab:OtherOptimize"];
            this.layoutControlGroupAutoOptimizePath.Text = L["Optimization::Tab:AutoOptimize"];
            this.ItemForAutoOptimizationPath.Text = L["Optimization::AutoOptimizationPath"];
            this.ItemForJumpQueuePath.Text = L["Optimization::JumpQueuePath"];

            this.ItemForOptimizationOutTime.Text = L["Optimization::OptimizationOutTime"];
            this.LabSortByHighestPriority.Text = L["Optimization::LabSortByHighestPriority"];
            this.LabSortSecondPriority.Text = L["Optimization::LabSortSecondPriority"];
            this.LabSortThirdPriority.Text = L["Optimization::LabSortThirdPriority"];
            this.ChkIsRetainOptimalResults.Text = L["Optimization::IsRetainOptimalResults"];
            this.ItemForAutoOptimizationSawParam.Text = L["Optimization::AutoOptimizationSawParam"];//自动优化锯参数


            this.layoutControlGroup11.Text = L["Optimization::OptimizeResultsBest"];
            this.GroupAutoOptimizePath.Text = L["Optimization::Tab:AutoOptimize"];
            this.layoutControlItem2.Text = L["Optimization::AutoOptimizationPath"];
            this.layoutControlItem3.Text = L["Optimization::JumpQueuePath"];
            this.GroupOtherPath.Text = L["Optimization::Tab:OtherOptimize"];
            this.layoutControlGroupOtherPath.Text = L["Optimization::Tab:OtherOptimize"];
            this.layoutControlGroupAutoOptimizePath.Text = L["Optimization::Tab:AutoOptimize"];
            this.layoutControlItem4.Text = L["Optimization::SawFilePath"];
            this.ItemForAutoOptimizationPath.Text = L["Optimization::AutoOptimizationPath"];
            this.ItemForJumpQueuePath.Text = L["Optimization::JumpQueuePath"];
            // SawUpiPosition1 and CsvUpiPosition1 are labeled through InitImageAndLanguage with an
            // extra note text rather than a plain Text assignment; both items sit in the
            // UpiPosition group, which the designer keeps hidden.
            this.SawUpiPosition1.InitImageAndLanguage($"Optimization::SawUpiPosition", L, "注释", L["Optimization::Notes:SawUpiPosition"]);
            this.UpiPosition.Text = L["Optimization::UpiPosition"];
            this.CsvUpiPosition1.InitImageAndLanguage($"Optimization::UpiCsvPosition", L, "注释", L["Optimization::UpiCsvPosition"]);
            this.LabSerialNumberField.Text = L["Optimization::LabSerialNumberField"];
            this.ItemForOptimizetionLablePath.Text = L["Optimization::ItemForOptimizetionLablePath"];
            this.ItemForMaterialRequisitionReportPath.Text = L["Optimization::ItemForMaterialRequisitionReportPath"];
            this.PathGroup.Text = L["Optimization::PathGroup"];

            this.ItemForAutoOptimizationParam.Text = L["Optimization::AutoOptimizationParam"];
            this.ItemForOptimizationIntervalTime.Text = L["Optimization::OptimizationIntervalTime"];
            this.ItemForRetryCount.Text = L["Optimization::RetryCount"];
            this.TxtSAWJumpQueuePath.Text = L["Optimization::SAWJumpQueuePath"];
            this.AutoParamGroup.Text = L["Optimization::AutoParamGroup"];
            this.TimeSettingGroup.Text = L["Optimization::TimeSettingGroup"];
            this.ChkOutputPictureLable.Text = L["Optimization::IsSavePic"];

            IsEnableSwItch.Properties.OnText = L["Optimization::SplitSawSetting:IsEnable"];
            IsEnableSwItch.Properties.OffText = L["Optimization::UnEnable"];
            // The optimize path is fixed to the APS\bin folder beside the application, e.g. a base
            // directory of D:\App\ gives D:\App\APS\bin; its layout item is then hidden so the
            // user cannot change it here.
            var defaultPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APS", "bin");
            OptimizePathTextEdit.Text = defaultPath;
            ItemForOptimizePath.Visibility = LayoutVisibility.Never;
            // Only enabled parameter settings are requested, so disabled ones never appear in the
            // lookup.
            var apsModelIdInput = new GetEngineApsParameterSettingsInput()
            {
                IsEnable = true
            };
            var apsEngineModel = await _engineApsOptimizeParameterSettingsAppService.GetListAsync(apsModelIdInput);

            // Maps the returned DTO items to view models in a new List so that an extra entry can
            // be appended.
            var apsEngineParameterList = _objectMapper.Map<IReadOnlyList<EngineApsParameterSettingDto>, List<EngineApsParameterSettingViewModel>>(apsEngineModel.Items);
            // Appends a blank entry with Guid.Empty and an empty name, giving the user a way to
            // clear the selection; with AllowNullInput and an empty NullText the empty choice
            // shows as a blank box.
            apsEngineParameterList.Add(new EngineApsParameterSettingViewModel() { Id = Guid.Empty, ParameterName = string.Empty });
            // Ordering by ParameterName puts the blank entry first, since an empty string sorts
            // before any non-empty name; e.g. names "B" and "A" plus the blank give "", "A", "B".
            AutoOptimizationParamLookUpEdit.Properties.DataSource = apsEngineParameterList.OrderBy(x => x.ParameterName);
            AutoOptimizationParamLookUpEdit.Properties.DisplayMember = "ParameterName";
            // ValueMember is Id, so the bound AutoOptimizationParam receives the Guid of the
            // chosen row, and Guid.Empty when the blank row is picked.
            AutoOptimizationParamLookUpEdit.Properties.ValueMember = "Id";
            AutoOptimizationParamLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("ParameterName", L["CustomMenu::CustomizeMenu:Name"]));


            // The retain-results check box is shown only when the current user holds the
            // Optimization.KeepAllResults policy; otherwise it stays hidden, though it is still
            // bound.
            this.ChkIsRetainOptimalResults.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.KeepAllResults") ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Validates the inputs in a fixed order and stops at the first failure with a toast, so
        /// the user sees one message per click.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            // Each of the seven path editors may be left empty at this stage, but a non-empty
            // value must name an existing folder; e.g. a typed path to a missing folder fails here
            // even if it was never browsed.
            if (!string.IsNullOrEmpty(AutoOptimizationPathText.Text) && !Directory.Exists(AutoOptimizationPathText.Text))
            {
                ToastNotificationsHelper.ShowNotification(L["Optimization::PathNotFound"], L["iShare::Notification"]);
                return;
            }
            if (!string.IsNullOrEmpty(JumpQueuePathTextEdit1.Text) && !Directory.Exists(JumpQueuePathTextEdit1.Text))
            {
                ToastNotificationsHelper.ShowNotification(L["Optimization::PathNotFound"], L["iShare::Notification"]);
                return;
            }
            if (!string.IsNullOrEmpty(SawFilePathTextEdit1.Text) && !Directory.Exists(SawFilePathTextEdit1.Text))
            {
                ToastNotificationsHelper.ShowNotification(L["Optimization::PathNotFound"], L["iShare::Notification"]);
                return;
            }
            if (!string.IsNullOrEmpty(SawJumpQueuePathTextEdit1.Text) && !Directory.Exists(SawJumpQueuePathTextEdit1.Text))
            {
                ToastNotificationsHelper.ShowNotification(L["Optimization::PathNotFound"], L["iShare::Notification"]);
                return;
            }
            if (!string.IsNullOrEmpty(SawPathTextEdit.Text) && !Directory.Exists(SawPathTextEdit.Text))
            {
                ToastNotificationsHelper.ShowNotification(L["Optimization::PathNotFound"], L["iShare::Notification"]);
                return;
            }
            if (!string.IsNullOrEmpty(OptimizetionLablePathTextEdit.Text) && !Directory.Exists(OptimizetionLablePathTextEdit.Text))
            {
                ToastNotificationsHelper.ShowNotification(L["Optimization::PathNotFound"], L["iShare::Notification"]);
                return;
            }
            if (!string.IsNullOrEmpty(MaterialRequisitionReportPathTextEdit.Text) && !Directory.Exists(MaterialRequisitionReportPathTextEdit.Text))
            {
                ToastNotificationsHelper.ShowNotification(L["Optimization::PathNotFound"], L["iShare::Notification"]);
                return;
            }
            // The remaining steps run only when the shared layout validation of dataLayoutControl1
            // passes; if it fails, the method ends without a message of its own.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                //排锯优先级
                SortByHighestPriorityIndex = SortByHighestPriority.SelectedIndex;
                // The three selected indices are stored before the required-field checks below, so
                // they are kept in the static fields even when one of those checks then stops the
                // save; the highest priority editor has no data binding, so its static field is
                // its only store.
                SortSecondPriorityIndex = SortSecondPriority.SelectedIndex;
                SortThirdPriorityIndex = SortThirdPriority.SelectedIndex;
                //启用状态切信
                IsEnables = IsEnableSwItch.IsOn;
                // SawPath is checked on the editor text, while the next two checks read the bound
                // view model; the bound values are therefore expected to have been pushed from
                // their editors by this point.
                if (string.IsNullOrEmpty(SawPathTextEdit.Text))
                {
                    ToastNotificationsHelper.ShowNotification(L["Optimization::SawPathTextEditNotNull"], L["iShare::Notification"]);
                    return;
                }
                // This cast requires the binding source to hold an EngineSettingViewModel
                // instance; with only the design-time type as its data source, the cast gives
                // null.
                if (string.IsNullOrEmpty((this.bindingSource_optimizisetting.DataSource as EngineSettingViewModel).AutoOptimizationPath))
                {
                    ToastNotificationsHelper.ShowNotification(L["Optimization::AutoOptimizationPathTextNotNull"], L["iShare::Notification"]);
                    return;
                }
                if (string.IsNullOrEmpty((this.bindingSource_optimizisetting.DataSource as EngineSettingViewModel).JumpQueuePath))
                {
                    ToastNotificationsHelper.ShowNotification(L["Optimization::JumpQueuePathTextEditNotNull"], L["iShare::Notification"]);
                    return;
                }
                // The overlay covers the form while the engine settings are read, and the finally
                // block closes it on every path out of the try.
                var handle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    var optimizationEngineSettingModel = new OptimizationEngineSettingViewModel();
                    optimizationEngineSettingModel.engineSetting = new EngineSettingViewModel();
                    // The bound view model itself is placed into the wrapper, replacing the fresh
                    // instance from the previous line, so the mapping reads the values the user
                    // edited.
                    optimizationEngineSettingModel.engineSetting = this.bindingSource_optimizisetting.DataSource as EngineSettingViewModel;
                    var OptimizeSettingUPdto = _objectMapper.Map<OptimizationEngineSettingViewModel, OptimizationEngineSettingDto>(optimizationEngineSettingModel);
                    var getListInput = new GetEngineSettingsInput();
                    var engineInfo = await _optimizeSettingAppService.GetListAsync(getListInput);
                    // When no engine setting exists yet, the mapped setting is flagged as the
                    // standard one; with one or more existing entries the flag is left as mapped.
                    if (engineInfo.Items.Count == 0)
                    {
                        OptimizeSettingUPdto.engineSetting.IsStandard = true;
                    }
                    // Setting DialogResult on a dialog shown modally closes it and returns OK to
                    // the caller.
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                catch (Exception exception)
                {
                    // Errors from the mapping or the settings query are shown in a message box,
                    // and the dialog stays open.
                    SplashScreenManager.CloseOverlayForm(handle);
                    MessageBox.Show(exception.Message);
                    return;
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }

        }

        /// <summary>
        /// Closes the dialog without touching the static priority and switch fields, so edits made
        /// since it opened are not kept there.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs once the form is first displayed, after the constructor, and restores the view
        /// state that Save stored in the static fields.
        /// </summary>
        private async void OptimizeSettingEditDialog_Shown(object sender, EventArgs e)
        {

            // With IsEdit at its default of false the Save button is hidden, making the dialog
            // view-only.
            if (IsEdit == true)
            {
                Save.Visible = true;
            }
            else
            {
                Save.Visible = false;
            }
            // The other-path group holding the saw file and saw jump-queue folders is shown only
            // to users holding the Optimization.OptimizeInternalTestingTool policy.
            if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeInternalTestingTool"))
            {
                this.GroupOtherPath.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.GroupOtherPath.Visibility = LayoutVisibility.Never;
            }
            #region 2025.1.8排锯优先级做
            // A null stored index falls back to 0, the blank first entry of each priority list,
            // e.g. on the first opening in a process.
            SortByHighestPriority.SelectedIndex = SortByHighestPriorityIndex ?? 0;
            SortSecondPriority.SelectedIndex = SortSecondPriorityIndex ?? 0;
            SortThirdPriority.SelectedIndex = SortThirdPriorityIndex ?? 0;
            // The label handlers are called directly to localize the item texts at once; they read
            // only the sender, so the null event arguments are not used.
            SortByHighestPriority_EditValueChanged(SortByHighestPriority, null);
            SortSecondPriority_EditValueChanged(SortSecondPriority, null);
            SortThirdPriority_EditValueChanged(SortThirdPriority, null);
            //自动优化启用状态
            IsEnableSwItch.IsOn = IsEnables;
            #endregion 

            #region ApsVision引擎创建默认文件夹
            // Six fixed working folders under one folder on the C: drive are created here, two
            // below each of its CSV and SAW import branches plus two more, along with the APS\bin
            // folder.
            var csImportWorkspace = @"C:\优化引擎\1导入数据\CSV\导入";
            var csImportJumpWorkspace = @"C:\优化引擎\1导入数据\CSV\插队";
            var sawImportWorkspace = @"C:\优化引擎\1导入数据\SAW\导入";
            var sawImportJumpWorkspace = @"C:\优化引擎\1导入数据\SAW\插队";
            var sawWorkspace = @"C:\优化引擎\2SAW";
            var reportWorkspace = @"C:\优化引擎\3报表";
            var defaultPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APS", "bin");
            // Each folder is created only when missing; CreateDirectory also creates missing
            // parents, so a fresh drive gets the whole tree.
            try
            {
                if (!Directory.Exists(csImportWorkspace))
                {
                    Directory.CreateDirectory(csImportWorkspace);
                }
                if (!Directory.Exists(csImportJumpWorkspace))
                {
                    Directory.CreateDirectory(csImportJumpWorkspace);
                }
                if (!Directory.Exists(sawImportWorkspace))
                {
                    Directory.CreateDirectory(sawImportWorkspace);
                }
                if (!Directory.Exists(sawImportJumpWorkspace))
                {
                    Directory.CreateDirectory(sawImportJumpWorkspace);
                }
                if (!Directory.Exists(sawWorkspace))
                {
                    Directory.CreateDirectory(sawWorkspace);
                }
                if (!Directory.Exists(reportWorkspace))
                {
                    Directory.CreateDirectory(reportWorkspace);
                }
                if (!Directory.Exists(defaultPath))
                {
                    Directory.CreateDirectory(defaultPath);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as missing permission on the C: root, stops the remaining
                // creations and shows the exception message as a toast instead of closing the
                // dialog.
                ToastNotificationsHelper.ShowNotification(ex.Message, L["iShare::Notification"]);
            }
            #endregion
        }

        private void CsvSplitTypeComboBox_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L[$"Optimization::Enum:CsvfileSplitType:{item.Value.ToString()}"];
            }
        }

        private void VerificationTypeComboBox_EditValueChanged(object sender, EventArgs e)
        {

            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L[$"Optimization::Enum:VerificationType:{item.Value.ToString()}"];
            }
        }

        /// <summary>
        /// Opens a folder picker and writes the chosen folder into the given editor; on Cancel the
        /// editor keeps its current text.
        /// </summary>
        private void SelectFilePath(TextEdit txt)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // Writing Text on a bound editor lets its data binding carry the new path to the
                // view model property, so browsing and typing end in the same place.
                txt.Text = fbd.SelectedPath;
            }
        }
        #region 优化路径按钮事件
        /// <summary>
        /// Both main path buttons share SelectFilePath; the optimize path item is hidden by
        /// InitData, so only the saw path button is reachable.
        /// </summary>
        private void SawPathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(SawPathTextEdit);
        }
        private void OptimizePathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(OptimizePathTextEdit);
        }
        #endregion


        #region 优先级重复检测
        /// <summary>
        /// Rewrites the text of every list item from its value rather than from the selection, so
        /// the handler can run on any change and leaves the chosen index untouched.
        /// </summary>
        private void SortByHighestPriority_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                // The first item has a null value, which the null coalescing turns into an empty
                // string, so it gets a blank text instead of a localization lookup.
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    // Other items look up their text by value, e.g. the value ShortestSawingTime
                    // gives the key Optimization::Enum:PriorityType:ShortestSawingTime.
                    item.Description = L[$"Optimization::Enum:PriorityType:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
        }
        /// <summary>
        /// Same labeling as for the highest priority list, applied to the bound second priority
        /// editor.
        /// </summary>
        private void SortSecondPriority_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::Enum:PriorityType:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
        }
        /// <summary>
        /// Same labeling again for the bound third priority editor; all three lists hold the same
        /// five items in the same order.
        /// </summary>
        private void SortThirdPriority_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::Enum:PriorityType:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
        }
        #endregion

        private void OptimizationOutTime_EditValueChanged(object sender, EventArgs e)
        {

        }

        #region 路上优化参数配置
        /// <summary>
        /// Folder buttons for the automatic import and queue-jump paths; Save later requires both
        /// of these to be non-empty and existing.
        /// </summary>
        private void AutoOptimizationPathText_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(AutoOptimizationPathText);
        }
        private void JumpQueuePathTextEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(JumpQueuePathTextEdit1);
        }
        #endregion

        #region 路上优化参数配置
        /// <summary>
        /// Folder buttons for the saw file and saw queue-jump paths, which sit in the group that is
        /// hidden without the internal testing policy.
        /// </summary>
        private void SawFilePathTextEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(SawFilePathTextEdit1);
        }
        private void SawJumpQueuePathTextEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(SawJumpQueuePathTextEdit1);
        }
        #endregion

        #region 原料requestion report
        /// <summary>
        /// Folder buttons for the label and material requisition report paths; both are optional,
        /// but Save rejects a non-empty value that is not an existing folder.
        /// </summary>
        private void OptimizetionLablePathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(OptimizetionLablePathTextEdit);
        }

        private void MaterialRequisitionReportPathTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectFilePath(MaterialRequisitionReportPathTextEdit);
        }
        #endregion
    }

}
