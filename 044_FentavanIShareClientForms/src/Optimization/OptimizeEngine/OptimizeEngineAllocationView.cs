/*
 * Sets up a DevExpress WinForms control for allocating optimization engine tasks to workstations
 * and for reading task progress and completion logs. The constructor stores the injected
 * application services, builds the designer components, and then starts InitBindAsync without
 * awaiting it. InitBindAsync localizes captions and shows or hides ribbon items by permission. It
 * overlays upload paths from a local JSON settings file onto the server engine settings and fills
 * the workstation and import-parameter combo boxes. It then narrows the toolbar for the manual
 * license version when docking is linked. Only if every required setting is found does it call
 * ReloadAsync and restore the saved grid layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.ObjectMapping;
using System.Windows.Forms;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineOptimizationPictureResults;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.OptimizeParamSettings;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationBigBoardResults;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineOptimizationMaterialsResults;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;
using Fentavan.CustomMenu.LicenseVersions;
using System.Text;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineAllocationView : XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        private readonly IEngineOptimizationService _engineOptimizationService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IEngineCsvInformationsAppService _engineCsvInformationsAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IEngineOptimizationResultsAppService _engineOptimizationResultsAppService;
        private readonly IEngineOptimizationPictureResultsAppService _engineOptimizationPictureResultsAppService;
        private readonly IEngineOptimizationBatchMaterialsAppService _engineOptimizationBatchMaterialsAppService;

        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Engine-wide optimization settings from the server; InitBindAsync replaces its four
        /// upload paths with values from the local settings file when that file has content.
        /// </summary>
        private OptimizationEngineSettingsDto optimizationEngineSettingsDto;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        
        private readonly IEngineOptimizationBigBoardResultsAppService _engineOptimizationBigBoardResultsAppService;

        private readonly IEngineOptimizationMaterialsResultsAppService _engineOptimizationMaterialsResultsAppService;

        private readonly IEngineOptimizationDockingSettingsAppService _engineOptimizationDockingSettingsAppService;

        private IJsonSerializer _jsonSerializer;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        Encoding encoding;
        /// <summary>
        /// Set from the internal-testing-tool permission and used as the final switch for the SAW
        /// upload button's visibility.
        /// </summary>
        bool sawAnalysis = false;
        private List<OptimizeParamSettingDto> optimizeParamSettingDtos =
            new List<OptimizeParamSettingDto>();

        /// <summary>
        /// Standard (stand-alone) engine setting from the server; InitBindAsync stops with an error
        /// message when its engineSetting is null.
        /// </summary>
        private OptimizationEngineSettingDto _optimizationEngineSettingDto;

        /// <summary>
        /// InitBindAsync declares a local variable with this same name, so this field is not
        /// assigned there.
        /// </summary>
        private List<EngineSettingDto> _optimizationEngineSettingDtos;

        /// <summary>
        /// Off-cut optimization settings, loaded once during initialization.
        /// </summary>
        private OffCutOptimizationSettingDto _offCutOptimizationSettingDto;

        private ILogFile _logFile;

        private IBoardAppService _boardAppService;

        private bool _hasDRATANOR_Output = false;

        private List<string> BRD2List;
        private List<string> XBRD2List;
        private List<string> PNL2List;
        private List<string> PTN2List;
        private List<string> PTNRList;
        private List<string> PTNList;

        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl1;
        private BarButtonItem btnUploadcsv;
        private BarButtonItem btnReload;
        private BarButtonItem btnSync;
        private BarButtonItem btnLayout;
        private BarButtonItem btnUploadSaw;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroup5;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private GridControl gridControl1;
        private GridView gridView;
        private GridColumn FileName;
        private GridColumn OptimizeStatus;
        private GridColumn OptimizationType;
        private GridColumn UpdateTime;
        private LayoutControlItem layoutControlItem1;
        private AlertControl alertControl1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem btnAllocation;
        private BarEditItem barWorkstation;
        private BarButtonItem btnDelete;
        private RibbonPageGroup ribbonPageGroup2;
        private BarStaticItem CurrCount;
        private BarStaticItem SelectCount;
        private BarStaticItem Num;
        private BarStaticItem Num2;
        private RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private BarButtonGroup barButtonGroup1;
        private BarButtonGroup barButtonGroup2;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItem3;
        private GridColumn Params;
        private BarStaticItem TxtAutoAllocation;
        private BarButtonItem barStart;
        private BarButtonItem barStop;
        private BarStaticItem barStaticItem4;
        private BarStaticItem TxtManualAllocation;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private BarEditItem barEditItem4;
        private BarEditItem barEditItem1;
        private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private GridControl gridControl2;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn5;
        private LayoutControlGroup TaskAllocation;
        private LayoutControlGroup TaskProcessing;
        private LayoutControlItem layoutControlItem2;
        private GridControl gridControl21;
        private GridView gridView11;
        private GridColumn gridColumn11;
        private GridColumn gridColumn21;
        private GridColumn gridColumn31;
        private GridColumn gridColumn51;
        private LayoutControlGroup TaskCompletionLog;
        private LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private GridColumn IpAddress;
        private GridColumn WorkStationStatus;
        private GridColumn gridColumn4;
        private SplitterItem splitterItem1;
        private SplitterItem splitterItem2;
        private GridColumn ExceptionMsg;
        private BarButtonItem barTopUp;
        private BarStaticItem barStaticItem5;
        private GridColumn AllocationNo;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridControl gridControl3;
        private GridView gridView2;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn14;
        private GridColumn gridColumn8;
        private LayoutControlItem layoutControlItem4;
        private SplitterItem splitterItem3;
        private LayoutControlGroup TaskAbnormalAllocation;
        private BarEditItem barForOptimizeImportParameter;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private GridColumn PlanNo;

        /// <summary>
        /// The DI container supplies every service; not all parameters are stored in fields.
        /// InitializeComponent must run before InitBindAsync because InitBindAsync writes captions,
        /// visibility and combo items on designer-created controls. InitBindAsync is async void, so
        /// the constructor returns as soon as the first await yields. Its remaining steps then run
        /// later on the UI thread, and any exception thrown after that point cannot be caught by
        /// the code that created the control.
        /// </summary>
        public OptimizeEngineAllocationView(
            IEngineOptimizationService engineOptimizationService,
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IEngineSettingsAppService optimizeSettingAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPageConfigurationAppService pageConfigurationAppService,
            IOptimizeParamSettingsAppService optimizeParamSettingsAppService,
            IScheduleCenter scheduleCenter,
            IAddDynamicButtonService addDynamicButtonService,
            IEngineCsvInformationsAppService engineCsvInformationsAppService,
            IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService,
            IImportFileSettingDetailAppService importFileSettingDetailAppService,
            IImportFileSettingAppService importFileSettingAppService,
            IEngineParameterSettingsAppService engineParameterSettingsAppService,
            IEngineOptimizationResultsAppService engineOptimizationResultsAppService,
            IEngineOptimizationPictureResultsAppService engineOptimizationPictureResultsAppService,
            IEngineOptimizationBatchMaterialsAppService engineOptimizationBatchMaterialsAppService,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            ILogFile logFile,
            IBoardAppService boardAppService,
            IEngineOptimizationBigBoardResultsAppService engineOptimizationBigBoardResultsAppService,
            IEngineOptimizationMaterialsResultsAppService engineOptimizationMaterialsResultsAppService,
            IJsonSerializer jsonSerializer,
            IEngineOptimizationDockingSettingsAppService engineOptimizationDockingSettingsAppService
            ,ILicenseVersionsAppService licenseVersionsAppService
            )
        {
            _licenseVersionsAppService = licenseVersionsAppService;
            _jsonSerializer = jsonSerializer;
            _engineOptimizationMaterialsResultsAppService = engineOptimizationMaterialsResultsAppService;
            _engineOptimizationBigBoardResultsAppService = engineOptimizationBigBoardResultsAppService;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _engineOptimizationBatchMaterialsAppService = engineOptimizationBatchMaterialsAppService;
            _engineOptimizationPictureResultsAppService = engineOptimizationPictureResultsAppService;
            _engineOptimizationResultsAppService = engineOptimizationResultsAppService;
            _importFileSettingAppService = importFileSettingAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            _engineOptimizationService = engineOptimizationService;
            L = l;
            _optimizeSettingAppService = optimizeSettingAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _engineCsvInformationsAppService = engineCsvInformationsAppService;
            _logFile = logFile;
            _boardAppService = boardAppService;
            _engineOptimizationDockingSettingsAppService = engineOptimizationDockingSettingsAppService;
            InitializeComponent();
            InitBindAsync();
        }

        /// <summary>
        /// Runs once per control instance and performs its steps in a fixed order. Captions and
        /// permissions come first, then local and server settings, then the combo boxes, then the
        /// license checks, and finally the data reload and layout restore. Each early return leaves
        /// the grids without data and the layout unrestored.
        /// </summary>
        private async void InitBindAsync()
        {
            // This edit item is hidden in every case, whatever the permissions or license.
            barEditItem1.Visibility = BarItemVisibility.Never;

            TxtAutoAllocation.Caption = L["Optimization::AutoAllocation"];
            TxtManualAllocation.Caption = L["Optimization::ManualAllocation"];

            TaskCompletionLog.Text = L["Optimization::TaskCompletionLog"];
            TaskAllocation.Text = L["Optimization::TaskAllocation"];
            TaskAbnormalAllocation.Text = L["Optimization::TaskAbnormalAllocation"];
            TaskProcessing.Text = L["Optimization::TaskProcessing"];

            // InitImageAndLanguage takes a localization key plus the localizer and sets up the
            // button's caption and image from it.
            btnUploadcsv.InitImageAndLanguage("Optimization::Permission:UploadCSV", L);
            barStart.InitImageAndLanguage("Optimization::Start", L);
            barStop.InitImageAndLanguage("Optimization::Stop", L);
            btnUploadSaw.InitImageAndLanguage("Optimization::Permission:UploadSAW", L);
            barTopUp.InitImageAndLanguage("Optimization::Permission:TopUp", L);

            barForOptimizeImportParameter.Caption =
                L["ProductionScheduling::OptimizeSetting:OptimizeImportParameter"];
            btnAllocation.InitImageAndLanguage("Optimization::Permission:Allocation", L);

            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);

            CurrCount.Caption = L["Optimization::CurrCount"];
            SelectCount.Caption = L["Optimization::SelectCount"];

            // Adds the user-configured custom buttons to the same ribbon page before the
            // permission checks below change the visibility of the built-in items.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // Each built-in button is shown only when the current user holds the matching policy;
            // otherwise it is hidden completely rather than disabled.
            btnUploadcsv.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineTaskLog.UploadCSV"))
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // This visibility is temporary, because the internal-testing-tool check further down
            // overwrites it in both branches.
            btnUploadSaw.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineTaskLog.UploadSAW"))
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            btnDelete.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineTaskLog.Delete"))
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // Start, Stop and the auto-allocation label all depend on the same AutoAllocation
            // policy, which is queried once for each of the three items.
            barStart.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineTaskLog.AutoAllocation"))
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            barStop.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineTaskLog.AutoAllocation"))
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            TxtAutoAllocation.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeEngineTaskLog.AutoAllocation"))
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // This permission, and not the UploadSAW policy above, decides whether the SAW upload
            // button is finally visible.
            sawAnalysis = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeInternalTestingTool");
           
            if (sawAnalysis)
            {
                btnUploadSaw.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnUploadSaw.Visibility = BarItemVisibility.Never;
            }

            // Must be fetched before the local file is read, because the file's paths are written
            // into this object.
            optimizationEngineSettingsDto = await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();

            try
            {
                // Starts from a default model; that model is used only if the file contains text
                // that deserializes.
                AllocationSettingViewModel model = new AllocationSettingViewModel();

                // File.Create returns an open FileStream, and closing it at once releases the
                // handle so ReadFile can open the new empty file.
                if (!System.IO.File.Exists(_dataBaseFile))
                {
                    System.IO.File.Create(_dataBaseFile).Close();
                }

                string data = Fentavan.Utility.IO.FileHelper.ReadFile(_dataBaseFile);
                // An empty or newly created file skips the overlay, so the server's upload paths
                // stay in place.
                if (!string.IsNullOrEmpty(data))
                {
                    // The four assignments run only after deserialization succeeds, so a malformed
                    // file leaves every server path unchanged.
                    model = _jsonSerializer.Deserialize<AllocationSettingViewModel>(data);

                    optimizationEngineSettingsDto.SawZipUploadPath = model.SawZipUploadPath;
                    optimizationEngineSettingsDto.CsvBdxZipUploadPath = model.CsvBdxZipUploadPath;
                    optimizationEngineSettingsDto.SawUploadPath =model.SawUploadPath;
                    optimizationEngineSettingsDto.CsvUploadPath = model.CsvUploadPath;
                }
            }
            catch 
            {

            }
          
            _offCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();

            // The page configuration key matches the policy prefix used above; its Config string
            // is applied to the grid layout at the end.
            _pageConfigurationDto =
                await _pageConfigurationAppService.GetPageConfigAsync("Optimization.OptimizeEngineTaskLog");

            // Stays empty unless at least one engine setting is marked as stand-alone; the check
            // after the loop depends on this.
            string _ip = "";
            // Clears the workstation list before adding the IP address of each configured engine.
            repositoryItemComboBox1.Items.Clear();
            // MaxResultCount 999 limits the request to at most 999 engine settings.
            var _optimizationEngineSettingDtos =
                await _optimizeSettingAppService.GetListAsync(
                    new GetEngineSettingsInput {MaxResultCount = 999});

            // With no engine settings the user sees an error and initialization stops before the
            // combo boxes, the toolbar state and ReloadAsync are set up.
            if (_optimizationEngineSettingDtos.Items.Count == 0)
            {
                XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingError"],
                    L["iShare::Actions"]);
                return;
            }

            // Every engine's IP address goes into the workstation combo, and a stand-alone entry
            // sets _ip to this machine's address. Example: with three engines of which one is
            // stand-alone, the combo has three addresses and _ip is non-empty; with none
            // stand-alone, _ip stays "" and the check below stops initialization.
            foreach (var item in _optimizationEngineSettingDtos.Items)
            {
                //是否獨立單機版
                if (item.IsStandard)
                {
                    _ip = CutRiteHelper.GetIpAddress();
                }

                repositoryItemComboBox1.Items.Add(item.IpAddress);
            }

            // Requires at least one stand-alone engine; otherwise an error is shown and nothing
            // after this point runs.
            if (string.IsNullOrWhiteSpace(_ip))
            {
                XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingIsStandardError"],
                    L["iShare::Actions"]);
                return;
            }

            // A second, server-side check for the stand-alone engine, which must come with a
            // non-null engineSetting.
            _optimizationEngineSettingDto = await _optimizeSettingAppService.GetStandardEngineSettingAsync();
            if (_optimizationEngineSettingDto.engineSetting == null)
            {
                XtraMessageBox.Show(L["Optimization::OptimizeQueues:OptimizeSettingIsStandardError"],
                    L["iShare::Actions"]);
                return;
            }

            // Clears the import-parameter list before it is filled from the import file settings.
            repositoryItemComboBox2.Items.Clear();
            var importFileSettingDtos =
                await _importFileSettingAppService.GetAllListAsync();
            // Only enabled settings of the optimize-import-parameter type are offered. If several
            // of them are marked as default, the last one in the list becomes the selected value.
            foreach (var importFileSettingDto in importFileSettingDtos)
            {
                if (importFileSettingDto.ImportFileType ==
                    ImportFileType.OptimizeImportParameterSetting && importFileSettingDto.IsEnable)
                {
                    repositoryItemComboBox2.Items.Add(importFileSettingDto.ImportFileCode);

                    // When none is marked as default, the selector keeps the edit value it already
                    // had.
                    if (importFileSettingDto.IsDefault == true)
                    {
                        barForOptimizeImportParameter.EditValue = importFileSettingDto.ImportFileCode;
                    }
                }
            }

            // Initial idle state: auto allocation can be started but not stopped. The docking
            // check below can disable both buttons.
            barStart.Enabled = true;
            barStop.Enabled = false;

            //判断授权版本 1-Manual
            if (await _engineOptimizationService.OptimizationVersion() == 1)
            {
                // For the manual version the import-parameter selector is hidden before the
                // docking settings are read.
                barForOptimizeImportParameter.Visibility = BarItemVisibility.Never;
                var getEngineOptimizationDockingSettingsInput = new GetEngineOptimizationDockingSettingsInput();
                // Only the first docking setting returned is used; an empty list or empty
                // DockingJSON leaves the toolbar unchanged.
                var engineOptimizationDockingSetting = await _engineOptimizationDockingSettingsAppService.GetListAsync(
                    getEngineOptimizationDockingSettingsInput);

                if (engineOptimizationDockingSetting.Items.Count() > 0)
                {
                    var dockingSettingDto = engineOptimizationDockingSetting.Items[0];
                    if (!string.IsNullOrWhiteSpace(dockingSettingDto.DockingJSON))
                    {
                        Fentavan.iShare.Client.Forms.Optimization.EngineHelper.DockingSet dockingSet =
                            JsonConvert.DeserializeObject<Fentavan.iShare.Client.Forms.Optimization.EngineHelper.DockingSet>(dockingSettingDto.DockingJSON);

                        // When a database link is enabled and set, manual allocation is hidden and
                        // topping up, uploads, Start and Stop are disabled, so none of these
                        // actions can be started from this view.
                        if (dockingSet.LinkIsEnable &&
                            !string.IsNullOrWhiteSpace(dockingSet.Oppen_DatabaseLink))
                        {
                            TxtManualAllocation.Visibility = BarItemVisibility.Never;
                            btnAllocation.Visibility = BarItemVisibility.Never;
                            barWorkstation.Visibility = BarItemVisibility.Never;
                            barTopUp.Enabled = false;
                            btnUploadcsv.Enabled = false;
                            btnUploadSaw.Enabled = false;
                            barStart.Enabled = false;
                            barStop.Enabled = false;
                        }
                    }
                }
            }

            // Loads the grid data only after the combo boxes, permissions and toolbar state are
            // settled.
            await ReloadAsync();

            try
            {
                // Applies the saved grid layout after the data has been loaded. A missing page
                // configuration passes null, and any failure to load the layout is ignored, so the
                // designer's layout stays in place.
                gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            }
            catch
            {
            }
        }
    }
}
