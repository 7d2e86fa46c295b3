/*
 * Lists the optimization engine settings in a read-only grid and lets the user add, view or edit,
 * delete and mark them as standard, and save or clear the grid layout. The constructor builds the
 * controls and starts BIndData without awaiting it. BIndData sets captions and button visibility,
 * loads the license and the saved layout, hides columns by optimization version, and then calls
 * Reload to fill the grid. Add and view both go through one of two shared edit dialogs, chosen by
 * algorithm type (Genetic or Aps). Values pass to those dialogs through bound view models and
 * static index properties, and the results are saved keyed by IP address. After each save or
 * delete, BIndData runs again to rebuild the whole view.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineCsvfileSplitRules.Enums;
using Fentavan.Optimization.EngineResultVerificationRules.Enums;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.ProductionScheduling.InformationBars;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// Registered with ABP dependency injection as transient, so each resolution builds a new view.
    /// The edit dialogs it receives are used for every add and view action on that instance, and
    /// part of their state is held in static members of the dialog classes.
    /// </summary>
    public class EngineOptimizeSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        //当前用户LicenseId号
        LicenseManageDto _licenseManageDto;
        /// <summary>
        /// Used once to fill _licenseManageDto, which ContainMultipleOptimizeQueuesPermissionAsync
        /// checks for null.
        /// </summary>
        private readonly ILicenseManageAppService _licenseManageAppService;
        /// <summary>
        /// Used for all reads and writes of settings: the list query, load by IP address, update by
        /// IP address, delete by Id, and the standard flag by Id.
        /// </summary>
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Edit dialog for Genetic settings. Its binding sources get the view model parts, and its
        /// static index properties carry the enum selections in both directions.
        /// </summary>
        OptimizeSettingEditDialog _optimizeSettingDialog;
        /// <summary>
        /// Edit dialog for Aps settings. It is fed the same way as the Genetic dialog, plus the
        /// static IsEnables flag.
        /// </summary>
        OptimizeApsSettingEditDialog _optimizeApsSettingEditDialog;
        /// <summary>
        /// Cached layout for the grid. btnLayout_ItemClick replaces it, btnLayoutRestore_ItemClick
        /// clears it to null, and Reload applies it, using a new PageConfigurationDto when it is
        /// null.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
		private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IInformationBarsAppService _informationBarsAppService;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        /// <summary>
        /// Source of the optimization version number. That number controls which columns are
        /// hidden, how Add chooses an algorithm, and whether an Aps row may be marked standard.
        /// </summary>
        private readonly IEngineOptimizationService _engineOptimizationService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        /// <summary>
        /// Shown only when the version is 2. The algorithm the user picks is read afterwards from
        /// the static AlgorithmSelectionDialog.algorithmType, not from this instance.
        /// </summary>
        AlgorithmSelectionDialog _algorithmSelectionDialog;
        private readonly IEngineApsParameterSettingsAppService _engineApsOptimizeParameterSettingsAppService;

        /// <summary>
        /// Designer component container. Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnAddNew;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnAddMR;
        private DevExpress.XtraBars.BarButtonItem btnDeleteMR;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnAddChild;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem SettingIsStandard;
        private DevExpress.XtraBars.BarButtonItem barLook;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// The grid's only view. Its columns are matched by FieldName in BIndData and in
        /// gridView1_CustomColumnDisplayText.
        /// </summary>
        private Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn IpAddress;
        private DevExpress.XtraGrid.Columns.GridColumn OptimizePath;
        private DevExpress.XtraGrid.Columns.GridColumn UserNamePath;
        private DevExpress.XtraGrid.Columns.GridColumn OptimizeImportParameter;
        private DevExpress.XtraGrid.Columns.GridColumn SawPath;
        private DevExpress.XtraGrid.Columns.GridColumn IsDockMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn IsEnable;
        private DevExpress.XtraGrid.Columns.GridColumn SawType;
        private DevExpress.XtraGrid.Columns.GridColumn IsStandard;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn AlgorithmSelection;

        /// <summary>
        /// The constructor only stores dependencies, builds the controls and starts loading.
        /// BIndData is async void, so the constructor returns before any captions, permissions or
        /// rows are in place.
        /// </summary>
        public EngineOptimizeSettingView(IEngineSettingsAppService optimizeSettingAppService,
            IObjectMapper objectMapper,
            ILocalizationConfiguration l, OptimizeSettingEditDialog optimizeSettingDialog,
            AlgorithmSelectionDialog algorithmSelectionDialog,
            OptimizeApsSettingEditDialog optimizeApsSettingEditDialog,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ILicenseManageAppService licenseManageAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IInformationBarsAppService informationBarsAppService,
            IImportFileSettingAppService importFileSettingAppService,
            IEngineOptimizationService engineOptimizationService,
            IImportFileSettingDetailAppService importFileSettingDetailAppService,
            IEngineApsParameterSettingsAppService engineApsParameterSettingsAppService)
        {
            _engineApsOptimizeParameterSettingsAppService = engineApsParameterSettingsAppService;
            _optimizeApsSettingEditDialog = optimizeApsSettingEditDialog;
            _algorithmSelectionDialog = algorithmSelectionDialog;
            _informationBarsAppService = informationBarsAppService;
            _importFileSettingAppService = importFileSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _licenseManageAppService = licenseManageAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _engineOptimizationService = engineOptimizationService;
            L = l;
            _objectMapper = objectMapper;
            _optimizeSettingAppService = optimizeSettingAppService;
            _optimizeSettingDialog = optimizeSettingDialog;
            _pageConfigurationAppService =pageConfigurationAppService;
            // InitializeComponent has to run before BIndData, because BIndData sets captions,
            // visibility and data on controls created here.
            InitializeComponent();
            // Not awaited. Exceptions thrown after the first await in BIndData do not reach the
            // caller.
            BIndData();
        }
        /// <summary>
        /// Full refresh of the view. It is called at startup and again after every save, delete and
        /// standard change, so every step below runs each time, including adding the dynamic
        /// buttons and re-reading the license, permission, layout and version.
        /// </summary>
        private async void BIndData()
        {
            btnAddNew.Caption = L["iShare::Permission:Create"];
            btnDelete.Caption = L["iShare::Permission:Delete"];
            btnReload.Caption = L["iShare::Permission:Reload"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            barSubItemLayout.Caption = L["iShare::CustomizeLayout"];
            SettingIsStandard.Caption = L["Optimization::SettingIsStandard"];
            // The columns are copied with ToList before the loop sets each caption.
            foreach (var c in gridView1.Columns.ToList())
            {
                // Each caption is first looked up with a key built from the column's FieldName.
                // OptimizePath and UserNamePath are then overwritten with keys under a different
                // prefix.
                c.Caption = L["ProductionScheduling::OptimizeSetting:" + c.FieldName];
                if(c.FieldName == "OptimizePath"){
                    c.Caption = L["Optimization::OptimizeSetting:OptimizePath"];
                }
                else if(c.FieldName == "UserNamePath")
                {
                    c.Caption = L["Optimization::OptimizeSetting:UserNamePath"];
                }
            }

            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnAddNew.InitImageAndLanguage("iShare::Permission:Create", L);
            barLook.InitImageAndLanguage("Optimization::barLook", L);
			// Adds the customizable buttons to ribbonPage2. It runs once for each call to
			// BIndData.
			await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            gridView1.OptionsReadOnly();
            // Must complete before Reload. ContainMultipleOptimizeQueuesPermissionAsync treats a
            // null license as permission to list all settings.
            _licenseManageDto = await _licenseManageAppService.GetLicenseManageAsync();
            // One policy name controls both the Delete button and the Set Standard button. The
            // same string is also the page configuration route key used for the layout.
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.ControlCenter")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            SettingIsStandard.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.ControlCenter")
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            // The layout is loaded before Reload so that Reload can apply it right after binding
            // rows.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.OptimizeEngineQueueLog.ControlCenter");
            var optimizationVersion = await _engineOptimizationService.OptimizationVersion();
            // Only version 1 hides these five columns. For any other version they keep the
            // visibility set in InitializeComponent.
            if (optimizationVersion == 1)
            {
                IsStandard.Visible = false;
                IsDockMaterial.Visible = false;
                OptimizePath.Visible = false;
                UserNamePath.Visible = false;
                OptimizeImportParameter.Visible = false;
            }
            // Runs after the columns are hidden and the layout is cached, so the first bind uses
            // both.
            await Reload();
            // The layout is applied again after Reload has already applied it, with the same
            // fallback to an empty PageConfigurationDto that Reload uses.
            gridView1.LoadLayoutString((_pageConfigurationDto ?? new PageConfigurationDto()).Config);
        }
        /// <summary>
        /// Shows an overlay on this control while the list is fetched, bound and laid out. The
        /// finally block closes the overlay even if the query or mapping throws.
        /// </summary>
        private async Task Reload()
        {
            var overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var input = new GetEngineSettingsInput();
                // Users with the policy, or any user when no license was loaded, see every
                // setting. Other users see only rows whose IP address matches this machine's. Both
                // paths use int.MaxValue as MaxResultCount, so the list is not cut into pages.
                if (ContainMultipleOptimizeQueuesPermissionAsync())
                {
                    input.MaxResultCount = int.MaxValue;
                }
                else
                {
                    input.MaxResultCount = int.MaxValue;
                    input.IpAddress = CutRiteHelper.GetIpAddress();
                }
                var settingList = await _optimizeSettingAppService.GetListAsync(input);
                // Server DTOs are mapped to grid view models. The grid then works with the view
                // models, which are later read back through GetFocusedRow.
                var settingViewModelList =
                    this._objectMapper.Map<IReadOnlyList<EngineSettingDto>, IReadOnlyList<EngineSettingViewModel>>(settingList.Items);
                // Add is offered only when the list is empty. For example, 0 rows shows Add and 1
                // or more rows hides it. For a user limited to this machine's IP, Add therefore
                // appears only while this machine has no setting.
                if(settingViewModelList.Count > 0)
                {
                    btnAddNew.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    btnAddNew.Visibility = BarItemVisibility.Always;
                }
                gridControl1.DataSource = settingViewModelList;
                // The layout is applied after the DataSource is set, so the columns exist when it
                // is restored.
                gridView1.LoadLayoutString((_pageConfigurationDto ?? new PageConfigurationDto()).Config);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
           
           
        }
        /// <summary>
        /// Returns true when no license has been loaded. Otherwise it blocks on the policy check
        /// through Result and returns that answer. Despite its name, it is synchronous and returns
        /// a plain bool.
        /// </summary>
        private bool ContainMultipleOptimizeQueuesPermissionAsync()
        {
            if(_licenseManageDto == null)
            {
                return true;
            }
            return     _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineQueueLog.ControlCenter").Result;
        }
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Builds a new composite view model with empty sub-models. The dialogs and the mapper can
        /// then read every part without null checks. aspOptimizeSettingDto is left unset here, and
        /// AddSetting does not read it.
        /// </summary>
        private async void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var settingViewModel = new OptimizationEngineSettingViewModel();
            settingViewModel.engineSetting = new EngineSettingViewModel();
            settingViewModel.engineCsvfileSplitRuleDto = new EngineCsvfileSplitRuleViewModel();
            settingViewModel.engineSawAnalysisRuleDto = new EngineSawAnalysisRuleViewModel();
            settingViewModel.engineResultVerificationRuleDto = new EngineResultVerificationRuleViewModel();
            settingViewModel.engineFillSettingDto = new EngineFillSettingViewModel();
            // A new setting always belongs to this machine's IP address, which later becomes the
            // key it is saved under.
            settingViewModel.engineSetting.IpAddress = CutRiteHelper.GetIpAddress();
           // Version 2 asks the user through the dialog, and Cancel adds nothing. Version 0
           // presets Genetic and version 1 presets Aps without asking. Any other version does
           // nothing.
           var optimizationVersion = await _engineOptimizationService.OptimizationVersion();
            //选择算法dialog
            if (optimizationVersion == 2)
            { 
            if (_algorithmSelectionDialog.ShowDialog() == DialogResult.OK)
            {
                await AddSetting(settingViewModel);
            }
            }
            else if(optimizationVersion == 0)
            {
                // Sets the static field that AddSetting switches on. It must be set before
                // AddSetting is called.
                AlgorithmSelectionDialog.algorithmType = AlgorithmType.Genetic;
                // 默认选择遗传算法
                await AddSetting(settingViewModel);
            }
            else if (optimizationVersion == 1)
            {
                AlgorithmSelectionDialog.algorithmType = AlgorithmType.Aps;
                // 默认选择Aps算法
                await AddSetting(settingViewModel);
            }
           
        }
        /// <summary>
        /// 添加设置
        /// </summary>
        /// <param name="settingViewModel"></param>
        /// <returns></returns>
        private async Task AddSetting(OptimizationEngineSettingViewModel settingViewModel)
        {
            // The branch comes from the static algorithm type set by the caller or by the
            // selection dialog. A value other than Genetic or Aps falls through, and nothing is
            // shown or saved.
            switch (AlgorithmSelectionDialog.algorithmType)
            {

                case AlgorithmType.Genetic:
                    //遗产算法--------------------------------
                    settingViewModel.engineSetting.AlgorithmSelection = AlgorithmType.Genetic;
                    // The binding sources point at the view model objects themselves, so edits
                    // made in the dialog are written into settingViewModel before it is mapped
                    // after OK.
                    _optimizeSettingDialog.bindingSource_optimizisetting.DataSource = settingViewModel.engineSetting;
                    _optimizeSettingDialog.bindingSource_CsvfileSplitRule.DataSource = settingViewModel.engineCsvfileSplitRuleDto;
                    _optimizeSettingDialog.bindingSource_VerificationRule.DataSource = settingViewModel.engineResultVerificationRuleDto;
                    // Enum fields pass to the dialog as plain int indices in static properties,
                    // with null turned into 0. For example, a null SawType becomes index 0, and
                    // after OK the index is cast back to SawType.
                    OptimizeSettingEditDialog.SawTypeIndex = (int)(settingViewModel.engineSetting.SawType ?? 0);
                    OptimizeSettingEditDialog.CsvTypeIndex = (int)(settingViewModel.engineCsvfileSplitRuleDto.CsvfileSplitType ?? 0);
                    OptimizeSettingEditDialog.VerificationRuleIndex = (int)(settingViewModel.engineResultVerificationRuleDto.VerificationType ?? 0);
                    // Sort priorities stay nullable in both directions, so "not chosen" stays
                    // distinct from index 0.
                    OptimizeSettingEditDialog.SortByHighestPriorityIndex = settingViewModel.engineSetting.SortByHighestPriority == null ? null : (int?)settingViewModel.engineSetting.SortByHighestPriority;
                    OptimizeSettingEditDialog.SortSecondPriorityIndex = settingViewModel.engineSetting.SortSecondPriority == null ? null : (int?)settingViewModel.engineSetting.SortSecondPriority;
                    OptimizeSettingEditDialog.SortThirdPriorityIndex = settingViewModel.engineSetting.SortThirdPriority == null ? null : (int?)settingViewModel.engineSetting.SortThirdPriority;
                    // A new setting always opens editable.
                    OptimizeSettingEditDialog.IsEdit = true;
                    if (_optimizeSettingDialog.ShowDialog() == DialogResult.OK)
                    {
                        //设置
                        var optimizationEngineSettingDto = this._objectMapper.Map<OptimizationEngineSettingViewModel, OptimizationEngineSettingDto>(settingViewModel);
                        optimizationEngineSettingDto.engineSetting.SawType = (SawType)OptimizeSettingEditDialog.SawTypeIndex;
                        //csv分割类型
                        optimizationEngineSettingDto.engineCsvfileSplitRuleDto.CsvfileSplitType = (CSVSplitType)OptimizeSettingEditDialog.CsvTypeIndex;
                        //检验规则
                        optimizationEngineSettingDto.engineResultVerificationRuleDto.VerificationType = (VerificationType)OptimizeSettingEditDialog.VerificationRuleIndex;
                        optimizationEngineSettingDto.engineSetting.SortByHighestPriority = OptimizeSettingEditDialog.SortByHighestPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeSettingEditDialog.SortByHighestPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.SortSecondPriority = OptimizeSettingEditDialog.SortSecondPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeSettingEditDialog.SortSecondPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.SortThirdPriority = OptimizeSettingEditDialog.SortThirdPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeSettingEditDialog.SortThirdPriorityIndex;
                        // Both algorithms store AutoOptimizationParam a second time as
                        // AutoOptimizationSawParam before saving.
                        optimizationEngineSettingDto.engineSetting.AutoOptimizationSawParam = optimizationEngineSettingDto.engineSetting.AutoOptimizationParam;
                        // The UPI positions are edited on engineSetting but saved on
                        // engineFillSettingDto, so they are copied across after mapping.
                        optimizationEngineSettingDto.engineFillSettingDto.SawUpiPosition = settingViewModel.engineSetting.SawUpiPosition;
                        optimizationEngineSettingDto.engineFillSettingDto.UpiCsvPosition = settingViewModel.engineSetting.UpiCsvPosition;
                        // The update is keyed by the setting's IP address, not an Id. It serves
                        // both new and existing settings.
                        await _optimizeSettingAppService.UpdateOptimizationEngineSettingAsync(settingViewModel.engineSetting.IpAddress, optimizationEngineSettingDto);
                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                        // Not awaited. The grid is refreshed through a full BIndData run.
                        BIndData();
                    }
                    //遗产算法-----------------------
                    break;
                case AlgorithmType.Aps:
                    settingViewModel.engineSetting.AlgorithmSelection = AlgorithmType.Aps;
                    // The Aps optimize path is fixed to an APS\bin folder under the application's
                    // base directory. It is set before binding, so the dialog shows it.
                    settingViewModel.engineSetting.OptimizePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APS", "bin");
                    _optimizeApsSettingEditDialog.bindingSource_optimizisetting.DataSource = settingViewModel.engineSetting;
                    settingViewModel.engineSetting.SawUpiPosition = settingViewModel.engineFillSettingDto.SawUpiPosition;
                    settingViewModel.engineSetting.UpiCsvPosition = settingViewModel.engineFillSettingDto.UpiCsvPosition;
                    OptimizeApsSettingEditDialog.SortByHighestPriorityIndex = settingViewModel.engineSetting.SortByHighestPriority == null ? null:
                        (int?)settingViewModel.engineSetting.SortByHighestPriority;
                    OptimizeApsSettingEditDialog.SortSecondPriorityIndex = settingViewModel.engineSetting.SortSecondPriority == null ? null :(int?)settingViewModel.engineSetting.SortSecondPriority;
                    OptimizeApsSettingEditDialog.SortThirdPriorityIndex = settingViewModel.engineSetting.SortThirdPriority == null ? null : (int?)settingViewModel.engineSetting.SortThirdPriority;
                    OptimizeApsSettingEditDialog.IsEdit = true;
                    OptimizeApsSettingEditDialog.IsEnables = true;
                    if (_optimizeApsSettingEditDialog.ShowDialog() == DialogResult.OK)
                    {
                        //设置
                        var optimizationEngineSettingDto = this._objectMapper.Map<OptimizationEngineSettingViewModel, OptimizationEngineSettingDto>(settingViewModel);
                        optimizationEngineSettingDto.engineSetting.SortByHighestPriority = OptimizeApsSettingEditDialog.SortByHighestPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeApsSettingEditDialog.SortByHighestPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.SortSecondPriority = OptimizeApsSettingEditDialog.SortSecondPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeApsSettingEditDialog.SortSecondPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.SortThirdPriority = OptimizeApsSettingEditDialog.SortThirdPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeApsSettingEditDialog.SortThirdPriorityIndex;
                        // 设置显示路径为空
                        optimizationEngineSettingDto.engineSetting.UserNamePath = string.Empty;
                        // A null or empty import parameter is saved as "default". For example, ""
                        // becomes "default", and "abc" is kept as is.
                        optimizationEngineSettingDto.engineSetting.OptimizeImportParameter = string.IsNullOrEmpty(optimizationEngineSettingDto.engineSetting.OptimizeImportParameter) ? "default" : optimizationEngineSettingDto.engineSetting.OptimizeImportParameter;
                        optimizationEngineSettingDto.engineSetting.IsEnable = OptimizeApsSettingEditDialog.IsEnables;
                        optimizationEngineSettingDto.engineFillSettingDto.SawUpiPosition = settingViewModel.engineSetting.SawUpiPosition;
                        optimizationEngineSettingDto.engineFillSettingDto.UpiCsvPosition = settingViewModel.engineSetting.UpiCsvPosition;

                        optimizationEngineSettingDto.engineSetting.AutoOptimizationSawParam = optimizationEngineSettingDto.engineSetting.AutoOptimizationParam;

                        // Aps settings are always saved with SawType.Unknown, whatever the mapped
                        // value was.
                        optimizationEngineSettingDto.engineSetting.SawType = Fentavan.Optimization.EngineSettings.Enums.SawType.Unknown;
                        await _optimizeSettingAppService.UpdateOptimizationEngineSettingAsync(settingViewModel.engineSetting.IpAddress, optimizationEngineSettingDto);
                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                        BIndData();
                    }
                    break;
            }
        }
        /// <summary>
        /// Marks the focused setting as standard. An Aps row is refused only when the version is 2.
        /// Afterwards the view is rebuilt and a toast is shown.
        /// </summary>
        private async void SettingIsStandard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing when no row is focused or the focused row is not an
            // EngineSettingViewModel.
            if (!(gridView1.GetFocusedRow() is EngineSettingViewModel OptimizeSettingVM)) return;
            var optimizationVersion = await _engineOptimizationService.OptimizationVersion();
            if ( OptimizeSettingVM.AlgorithmSelection == AlgorithmType.Aps && optimizationVersion == 2)
            {
                MessageBox.Show(L["Optimization::ApsDonotSaveIsStandard"], L["iShare::Notification"]);
                return;
            }
            var IsStandardUpdate = _objectMapper.Map<EngineSettingViewModel, EngineSettingUpdateDto>(OptimizeSettingVM);
            IsStandardUpdate.IsStandard = true;
            // Only the setting's Id is sent to the server.
            await _optimizeSettingAppService.UpdateIsStandardAsync(OptimizeSettingVM.Id);
            BIndData();
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the focused setting after a Yes confirmation. A Genetic row marked standard is
        /// blocked with a message. An Aps row marked standard can be deleted.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var OptimizeSettingVM = gridView1.GetFocusedRow() as EngineSettingViewModel;
            // The standard check runs before the confirmation, so a blocked row never shows the
            // Yes/No prompt.
            if (OptimizeSettingVM != null && OptimizeSettingVM.IsStandard && OptimizeSettingVM.AlgorithmSelection == AlgorithmType.Genetic )
            {
                XtraMessageBox.Show(L["Optimization::DoNotDeleteStandard"]);
                return;
            }
            // With no focused row, the method returns without prompting.
            if (OptimizeSettingVM == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"],
                    MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            await this._optimizeSettingAppService.DeleteAsync(OptimizeSettingVM.Id);
            this.BIndData();
        }

        /// <summary>
        /// Opens the focused setting in the dialog for its algorithm. It edits only when the row
        /// belongs to this machine, and saves on OK.
        /// </summary>
        private async void barLook_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is EngineSettingViewModel OptimizeSettingVM)) return;
            // The full setting is fetched by the row's IP address. It is then treated as the
            // setting of that address, not of the row's Id.
            var engineSettings = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(OptimizeSettingVM.IpAddress);
            var viewModel = new OptimizationEngineSettingViewModel();
            // When the server has no engineSetting, every sub-model is created empty, including
            // aspOptimizeSettingDto, so the switch below can read it.
            if (engineSettings.engineSetting != null)
            {
                viewModel = _objectMapper.Map<OptimizationEngineSettingDto, OptimizationEngineSettingViewModel>(engineSettings);
            }
            else
            {
                viewModel.aspOptimizeSettingDto = new AspOptimizeSettingViewModel();
                viewModel.engineSetting = new EngineSettingViewModel();
                viewModel.engineCsvfileSplitRuleDto = new EngineCsvfileSplitRuleViewModel();
                viewModel.engineSawAnalysisRuleDto = new EngineSawAnalysisRuleViewModel();
                viewModel.engineResultVerificationRuleDto = new EngineResultVerificationRuleViewModel();
                viewModel.engineFillSettingDto = new EngineFillSettingViewModel();
            }

            // The branch follows the algorithm stored in aspOptimizeSettingDto from the server,
            // not the grid row's AlgorithmSelection. Any other value shows no dialog.
            switch (viewModel.aspOptimizeSettingDto.AlgorithmSelection)
            {
                case AlgorithmType.Genetic:
                    #region---------------遗传算法
                    // A missing fill model is replaced so its UPI positions can be read.
                    if (viewModel.engineFillSettingDto == null) {
                        viewModel.engineFillSettingDto = new EngineFillSettingViewModel();
                    }
                    // The UPI positions are moved onto engineSetting before binding, so the dialog
                    // shows and edits them there.
                    viewModel.engineSetting.SawUpiPosition = viewModel.engineFillSettingDto.SawUpiPosition;
                    viewModel.engineSetting.UpiCsvPosition = viewModel.engineFillSettingDto.UpiCsvPosition;
                    _optimizeSettingDialog.bindingSource_optimizisetting.DataSource = viewModel.engineSetting;
                    _optimizeSettingDialog.bindingSource_CsvfileSplitRule.DataSource = viewModel.engineCsvfileSplitRuleDto;
                    _optimizeSettingDialog.bindingSource_VerificationRule.DataSource = viewModel.engineResultVerificationRuleDto;
                    OptimizeSettingEditDialog.SawTypeIndex = (int)(viewModel.engineSetting.SawType ?? 0);
                    OptimizeSettingEditDialog.CsvTypeIndex = (int)(viewModel.engineCsvfileSplitRuleDto.CsvfileSplitType ?? 0);
                    OptimizeSettingEditDialog.VerificationRuleIndex = (int)(viewModel.engineResultVerificationRuleDto.VerificationType ?? 0);
                    OptimizeSettingEditDialog.SortByHighestPriorityIndex = viewModel.engineSetting.SortByHighestPriority == null ? null : (int?)viewModel.engineSetting.SortByHighestPriority;
                    OptimizeSettingEditDialog.SortSecondPriorityIndex = viewModel.engineSetting.SortSecondPriority == null ? null : (int?)viewModel.engineSetting.SortSecondPriority;
                    OptimizeSettingEditDialog.SortThirdPriorityIndex = viewModel.engineSetting.SortThirdPriority == null ? null : (int?)viewModel.engineSetting.SortThirdPriority;
                    // Editing is allowed only when the row's IP address equals this machine's or
                    // is the loopback address 127.0.0.1. Otherwise IsEdit is set false for the
                    // dialog to read.
                    if (CutRiteHelper.GetIpAddress() == OptimizeSettingVM.IpAddress
                        || OptimizeSettingVM.IpAddress == "127.0.0.1")
                    {
                        OptimizeSettingEditDialog.IsEdit = true;
                    }
                    else
                    {
                        OptimizeSettingEditDialog.IsEdit = false;
                    }
                    if (_optimizeSettingDialog.ShowDialog() == DialogResult.OK)
                    {
                        //设置
                        var optimizationEngineSettingDto = this._objectMapper.Map<OptimizationEngineSettingViewModel, OptimizationEngineSettingDto>(viewModel);
                        optimizationEngineSettingDto.engineSetting.SawType = (SawType)OptimizeSettingEditDialog.SawTypeIndex;
                        optimizationEngineSettingDto.engineSetting.SortByHighestPriority = OptimizeSettingEditDialog.SortByHighestPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeSettingEditDialog.SortByHighestPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.SortSecondPriority = OptimizeSettingEditDialog.SortSecondPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeSettingEditDialog.SortSecondPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.SortThirdPriority = OptimizeSettingEditDialog.SortThirdPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeSettingEditDialog.SortThirdPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.AutoOptimizationSawParam = optimizationEngineSettingDto.engineSetting.AutoOptimizationParam;
                        //csv分割类型
                        optimizationEngineSettingDto.engineCsvfileSplitRuleDto.CsvfileSplitType = (CSVSplitType)OptimizeSettingEditDialog.CsvTypeIndex;
                        //检验规则
                        optimizationEngineSettingDto.engineResultVerificationRuleDto.VerificationType = (VerificationType)OptimizeSettingEditDialog.VerificationRuleIndex;
                        optimizationEngineSettingDto.engineFillSettingDto.SawUpiPosition = viewModel.engineSetting.SawUpiPosition;
                        optimizationEngineSettingDto.engineFillSettingDto.UpiCsvPosition = viewModel.engineSetting.UpiCsvPosition;
                        // Saved under the IP address held in the loaded engineSetting.
                        await _optimizeSettingAppService.UpdateOptimizationEngineSettingAsync(viewModel.engineSetting.IpAddress, optimizationEngineSettingDto);
                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                        BIndData();
                    }
                    #endregion---------------遗传算法
                    break;
                case AlgorithmType.Aps:
                    #region---------------Aps算法
                    // As in the Genetic branch, a null engineFillSettingDto is replaced before
                    // reading it.
                    if (viewModel.engineFillSettingDto == null) {
                        viewModel.engineFillSettingDto = new EngineFillSettingViewModel();
                    }
                    _optimizeApsSettingEditDialog.bindingSource_optimizisetting.DataSource = viewModel.engineSetting;
                    viewModel.engineSetting.SawUpiPosition = viewModel.engineFillSettingDto.SawUpiPosition;
                    viewModel.engineSetting.UpiCsvPosition = viewModel.engineFillSettingDto.UpiCsvPosition;
                    OptimizeApsSettingEditDialog.SortByHighestPriorityIndex = viewModel.engineSetting.SortByHighestPriority == null ? null :
                        (int?)viewModel.engineSetting.SortByHighestPriority;
                    OptimizeApsSettingEditDialog.SortSecondPriorityIndex = viewModel.engineSetting.SortSecondPriority == null ? null : (int?)viewModel.engineSetting.SortSecondPriority;
                    OptimizeApsSettingEditDialog.SortThirdPriorityIndex = viewModel.engineSetting.SortThirdPriority == null ? null : (int?)viewModel.engineSetting.SortThirdPriority;
                    // Unlike a new Aps setting, which starts enabled, an existing one opens with
                    // its stored IsEnable value.
                    OptimizeApsSettingEditDialog.IsEnables = viewModel.engineSetting.IsEnable;


                    // Uses the same ownership rule as the Genetic branch: the row's IP must match
                    // this machine's or be loopback.
                    if (CutRiteHelper.GetIpAddress() == OptimizeSettingVM.IpAddress || OptimizeSettingVM.IpAddress == "127.0.0.1")
                    {
                        OptimizeApsSettingEditDialog.IsEdit = true;
                    }
                    else
                    {
                        OptimizeApsSettingEditDialog.IsEdit = false;
                    }
                    if (_optimizeApsSettingEditDialog.ShowDialog() == DialogResult.OK)
                    {
                        //设置
                        var optimizationEngineSettingDto = this._objectMapper.Map<OptimizationEngineSettingViewModel, OptimizationEngineSettingDto>(viewModel);
                        optimizationEngineSettingDto.engineSetting.SortByHighestPriority = OptimizeApsSettingEditDialog.SortByHighestPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeApsSettingEditDialog.SortByHighestPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.SortSecondPriority = OptimizeApsSettingEditDialog.SortSecondPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeApsSettingEditDialog.SortSecondPriorityIndex;
                        optimizationEngineSettingDto.engineSetting.SortThirdPriority = OptimizeApsSettingEditDialog.SortThirdPriorityIndex == null ? default(PriorityType?) : (PriorityType?)OptimizeApsSettingEditDialog.SortThirdPriorityIndex;

                        // 设置显示路径为空
                        optimizationEngineSettingDto.engineSetting.UserNamePath = string.Empty;

                        optimizationEngineSettingDto.engineSetting.IsEnable = OptimizeApsSettingEditDialog.IsEnables;
                        optimizationEngineSettingDto.engineFillSettingDto.SawUpiPosition = viewModel.engineSetting.SawUpiPosition;
                        optimizationEngineSettingDto.engineFillSettingDto.UpiCsvPosition = viewModel.engineSetting.UpiCsvPosition;

                        // As for new Aps settings, SawType is forced to Unknown on save.
                        optimizationEngineSettingDto.engineSetting.SawType = Fentavan.Optimization.EngineSettings.Enums.SawType.Unknown;
                        optimizationEngineSettingDto.engineSetting.AutoOptimizationSawParam = optimizationEngineSettingDto.engineSetting.AutoOptimizationParam;
                        await _optimizeSettingAppService.UpdateOptimizationEngineSettingAsync(viewModel.engineSetting.IpAddress, optimizationEngineSettingDto);
                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                        BIndData();
                    }
                    #endregion---------------Aps算法
                    break;
            }
        }

        /// <summary>
        /// Saves the grid's current layout string under the shared route key. The returned DTO
        /// replaces the cached one, so the next Reload applies the saved layout.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "Optimization.OptimizeEngineQueueLog.ControlCenter",
                Config = gridView1.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Deletes the saved layout for the route key. The grid on screen keeps its current layout,
        /// and the cached copy is cleared so Reload does not apply the deleted one.
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.DeletePageConfigAsync("Optimization.OptimizeEngineQueueLog.ControlCenter");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
        /// <summary>
        /// Display text only. SawType and AlgorithmSelection cells show the text found for a key
        /// built from a prefix plus the enum value's text. Other columns and the underlying values
        /// are unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "SawType")
            {
                e.DisplayText = this.L["ProductionScheduling::Enum:SawType:" + e.Value];
            }
            else if(e.Column.FieldName == "AlgorithmSelection")
            {
                e.DisplayText = this.L["ProductionScheduling::Enum:AlgorithmType:" + e.Value];
            }
        }

        /// <summary>
        /// Standard designer disposal. It releases the component container and then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the ribbon with two groups, the grid inside a data layout
        /// control, and the ten grid columns. Editing in the grid is turned off, and the button
        /// click handlers and the display-text handler are wired here. VisibleIndex sets the
        /// default column order, which a loaded layout can replace.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EngineOptimizeSettingView));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddMR = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteMR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddChild = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.SettingIsStandard = new DevExpress.XtraBars.BarButtonItem();
            this.barLook = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new Fentavan.iShare.Client.Forms.Shared.UI.GridViewEx();
            this.IpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsStandard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsDockMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OptimizePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserNamePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OptimizeImportParameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SawPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SawType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AlgorithmSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnAddNew,
            this.btnDelete,
            this.btnReload,
            this.btnAddMR,
            this.btnDeleteMR,
            this.barButtonItem1,
            this.btnAddChild,
            this.btnLayout,
            this.btnLayoutRestore,
            this.barSubItemLayout,
            this.SettingIsStandard,
            this.barLook});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbonControl2.MaxItemId = 16;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1311, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Caption = "Add";
            this.btnAddNew.Id = 1;
            this.btnAddNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNew.ImageOptions.SvgImage")));
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNew_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnAddMR
            // 
            this.btnAddMR.Caption = "AddMR";
            this.btnAddMR.Id = 5;
            this.btnAddMR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddMR.ImageOptions.SvgImage")));
            this.btnAddMR.Name = "btnAddMR";
            // 
            // btnDeleteMR
            // 
            this.btnDeleteMR.Caption = "DeleteMR";
            this.btnDeleteMR.Id = 6;
            this.btnDeleteMR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteMR.ImageOptions.SvgImage")));
            this.btnDeleteMR.Name = "btnDeleteMR";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Add";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnAddChild
            // 
            this.btnAddChild.Caption = "AddChild";
            this.btnAddChild.Id = 8;
            this.btnAddChild.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddChild.ImageOptions.Image")));
            this.btnAddChild.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddChild.ImageOptions.LargeImage")));
            this.btnAddChild.Name = "btnAddChild";
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 10;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 11;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 12;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // SettingIsStandard
            // 
            this.SettingIsStandard.Caption = "SettingIsStandard";
            this.SettingIsStandard.Id = 14;
            this.SettingIsStandard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SettingIsStandard.ImageOptions.SvgImage")));
            this.SettingIsStandard.Name = "SettingIsStandard";
            this.SettingIsStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SettingIsStandard_ItemClick);
            // 
            // barLook
            // 
            this.barLook.Caption = "barLook";
            this.barLook.Id = 15;
            this.barLook.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLook.ImageOptions.SvgImage")));
            this.barLook.Name = "barLook";
            this.barLook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLook_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAddNew);
            this.ribbonPageGroup8.ItemLinks.Add(this.SettingIsStandard);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup8.ItemLinks.Add(this.barLook);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup9.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1311, 655);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridControl1.MenuManager = this.ribbonControl2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1307, 651);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IpAddress,
            this.IsEnable,
            this.AlgorithmSelection,
            this.IsStandard,
            this.IsDockMaterial,
            this.OptimizePath,
            this.UserNamePath,
            this.OptimizeImportParameter,
            this.SawPath,
            this.SawType});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // IpAddress
            // 
            this.IpAddress.FieldName = "IpAddress";
            this.IpAddress.Name = "IpAddress";
            this.IpAddress.Visible = true;
            this.IpAddress.VisibleIndex = 0;
            // 
            // IsEnable
            // 
            this.IsEnable.FieldName = "IsEnable";
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.Visible = true;
            this.IsEnable.VisibleIndex = 1;
            // 
            // IsStandard
            // 
            this.IsStandard.FieldName = "IsStandard";
            this.IsStandard.Name = "IsStandard";
            this.IsStandard.Visible = true;
            this.IsStandard.VisibleIndex = 3;
            // 
            // IsDockMaterial
            // 
            this.IsDockMaterial.FieldName = "IsDockMaterial";
            this.IsDockMaterial.Name = "IsDockMaterial";
            this.IsDockMaterial.Visible = true;
            this.IsDockMaterial.VisibleIndex = 4;
            // 
            // OptimizePath
            // 
            this.OptimizePath.FieldName = "OptimizePath";
            this.OptimizePath.Name = "OptimizePath";
            this.OptimizePath.Visible = true;
            this.OptimizePath.VisibleIndex = 5;
            // 
            // UserNamePath
            // 
            this.UserNamePath.FieldName = "UserNamePath";
            this.UserNamePath.Name = "UserNamePath";
            this.UserNamePath.Visible = true;
            this.UserNamePath.VisibleIndex = 6;
            // 
            // OptimizeImportParameter
            // 
            this.OptimizeImportParameter.FieldName = "OptimizeImportParameter";
            this.OptimizeImportParameter.Name = "OptimizeImportParameter";
            this.OptimizeImportParameter.Visible = true;
            this.OptimizeImportParameter.VisibleIndex = 7;
            // 
            // SawPath
            // 
            this.SawPath.FieldName = "SawPath";
            this.SawPath.Name = "SawPath";
            this.SawPath.Visible = true;
            this.SawPath.VisibleIndex = 8;
            // 
            // SawType
            // 
            this.SawType.FieldName = "SawType";
            this.SawType.Name = "SawType";
            this.SawType.Visible = true;
            this.SawType.VisibleIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1311, 655);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1311, 655);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AlgorithmSelection
            // 
            this.AlgorithmSelection.Caption = "AlgorithmSelection";
            this.AlgorithmSelection.FieldName = "AlgorithmSelection";
            this.AlgorithmSelection.Name = "AlgorithmSelection";
            this.AlgorithmSelection.Visible = true;
            this.AlgorithmSelection.VisibleIndex = 2;
            // 
            // EngineOptimizeSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "EngineOptimizeSettingView";
            this.Size = new System.Drawing.Size(1311, 686);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

  }
