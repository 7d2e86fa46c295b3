/*
 * Holds the settings screen's injected services and designer-built controls, and moves the
 * split-order settings between the server and the tabs. On Load, one GetAsync call returns the
 * whole settings object. Each section is mapped into its own view model and handed to that tab's
 * binding source, or, for import order, straight to the embedded control's layout. The binding
 * sources are the shared state: editors change those view model instances in place, and the save
 * handlers read them back by casting DataSource. Each save handler here validates its tab, fetches
 * the settings again, swaps in only its own mapped section and sends the whole object back with
 * UpdateAsync, so Load must have filled DataSource first.
 */
using DevExpress.XtraBars;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.Settings;
using DevExpress.XtraSplashScreen;
using System;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    /// <summary>
    /// The import settings screen's services, controls and the members its designer wires: the
    /// settings are loaded into every tab on Load, and each tab's save button stores its own
    /// section of the split-order settings, the others as the server holds them.
    /// </summary>
    public partial class ImportOrderSettingView
    {
        /// <summary>
        /// Indexed by resource key to get the texts for the save notifications, as in
        /// L["iShare::SuccessfullySaved"] and L["iShare::Notification"].
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Used in both directions: Load maps each section DTO to its view model, and the save
        /// handlers map the same pair back from view model to DTO.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// The only place settings are read from or written to in this file. Load calls GetAsync
        /// once, and each save handler calls GetAsync and then UpdateAsync with the complete
        /// settings object, never a single section.
        /// </summary>
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly ILicenseManageAppService _licenseManageAppService;

        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size Size;
        /// <summary>
        /// Filled by the designer only when it creates components that need tracking, so it can be
        /// null. Dispose checks for that before disposing it.
        /// </summary>
        private System.ComponentModel.Container components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlAutomaticSplitOrder;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImportOrder;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlImportSetting;
        /// <summary>
        /// Load assigns the import-order view model to this control's inner dataLayoutControl1
        /// directly, so bindingSourceImportOrder is not the path by which that tab gets its data
        /// here.
        /// </summary>
        private Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ImportOrderSettingControl importOrderSettingControl1;
        private System.Windows.Forms.BindingSource bindingSourceImportOrder;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnImportOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAutomaticSplitOrder;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlAutomaticSplitOrder;
        private DevExpress.XtraEditors.TextEdit OverTimeTextEdit;
        /// <summary>
        /// Load sets its DataSource to the AutomaticSplitOrderSettingViewModel it builds, and the
        /// automatic tab's editors read and write that one instance.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceAutomaticSplitOrder;
        private DevExpress.XtraEditors.TextEdit TimeIntervalTextEdit;
        private DevExpress.XtraEditors.TextEdit ClearHistoryDaysTextEdit;
        private DevExpress.XtraEditors.TextEdit ExportLogPathTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsAutomaticImportOrderCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsAutomaticReportOutputCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsUpdateImportOrderStatusCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsDeleteImportTxtFileCheckEdit;
        private DevExpress.XtraEditors.TextEdit AutomaticImportOrderPathTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsJsonOuterContourCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsAutomaticImportCheckOrderloggingCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsDisplayAutosSplitOrderXMLDataCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsComputMaterialCalculationCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit comboBoxEdit1;
        private DevExpress.XtraEditors.CheckEdit IsAutomaticEnterOptimizeQueueCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsNoCheckImportIXUserCheckEdit;
        private DevExpress.XtraEditors.TextEdit CheckMachineMprFileTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsSplitOrderIndependenceDatabaseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsCheckPartRowsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsComputationIrregularShapeAreaCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOverTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAutomaticImportOrder;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTimeInterval;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClearHistoryDays;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsComputMaterialCalculation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAutomaticReportOutput;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutomaticImportOrderPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsUpdateImportOrderStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAutomaticImportCheckOrderlogging;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDeleteImportTxtFile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDisplayAutosSplitOrderXMLData;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFreeContourParameters;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExportLogPath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsJsonOuterContour;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAutomaticEnterOptimizeQueue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsNoCheckImportIXUser;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCheckMachineMprFile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSplitOrderIndependenceDatabase;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCheckPartRows;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsComputationIrregularShapeArea;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator25;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator26;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator27;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator28;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAutomaticSplitOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageManualImportOrder;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlManualImportOrder;
        private DevExpress.XtraEditors.CheckEdit BOMCheckEdit;
        /// <summary>
        /// Holds the ManualImportOrderSettingViewModel from Load. btnManualImportOrder_ItemClick
        /// casts it back from DataSource and maps it to the DTO when saving, so the two must stay
        /// the same type.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceManualImportOrder;
        private DevExpress.XtraEditors.CheckEdit DWGCheckEdit;
        private DevExpress.XtraEditors.CheckEdit CNCCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableImportOrderReadRegisterCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableImportOrderFailedUpdateStatusCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableCNCCheckCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableReplaceOrderIdFromFileNameCheckEdit;
        private DevExpress.XtraEditors.TextEdit CamPostPathTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsSaveJsonAssemblyDrawingDataCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBOM;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableImportOrderReadRegister;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDWG;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCNC;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableImportOrderFailedUpdateStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableCNCCheck;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator12;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator13;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableReplaceOrderIdFromFileName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCAMPostRootPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSaveJsonAssemblyDrawingData;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator23;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl4;
        private DevExpress.XtraBars.BarButtonItem btnManualImportOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReportExport;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlReportExport;
        private DevExpress.XtraEditors.TextEdit ReportExportPathTextEdit;
        /// <summary>
        /// Load fills it with a ReportExportSettingViewModel. None of the handlers below reads it
        /// back.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceReportExport;
        private DevExpress.XtraEditors.TextEdit CuttingListExportPathTextEdit;
        private DevExpress.XtraEditors.TextEdit OrderAuditExportJSONPathTextEdit;
        private DevExpress.XtraEditors.CheckEdit EnableExportDwgFileCheckEdit;
        private DevExpress.XtraEditors.TextEdit ExportDwgFilePathTextEdit;
        private DevExpress.XtraEditors.LookUpEdit ReportOutputCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportExportPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderAuditExportJSONPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableExportDwgFile;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCuttingListExportPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExportDwgFilePath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportOutputCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem btnReportExport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEdgeProcess;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlEdgeProcess;
        private DevExpress.XtraEditors.CheckEdit EnableNonRectangularGenerationCheckEdit;
        /// <summary>
        /// Holds the ImportOrderEdgeProcessSettingViewModel that btnImportEdgeProcess_ItemClick
        /// casts back and maps when saving.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceEdgeProcess;
        private DevExpress.XtraEditors.TextEdit GrooveXBroadTextEdit;
        private DevExpress.XtraEditors.TextEdit GrooveYBroadTextEdit;
        private DevExpress.XtraEditors.TextEdit ErrorReductionTextEdit;
        private DevExpress.XtraEditors.TextEdit ErrorAddTextEdit;
        private DevExpress.XtraEditors.TextEdit BottomErrorReductionTextEdit;
        private DevExpress.XtraEditors.TextEdit BottomErrorAddTextEdit;
        private DevExpress.XtraEditors.TextEdit HErrorReductionTextEdit;
        private DevExpress.XtraEditors.TextEdit HErrorAddTextEdit;
        private DevExpress.XtraEditors.TextEdit StandardSlotDistancesTextEdit;
        private DevExpress.XtraEditors.TextEdit EdgeProcessMatchErrorRangeValueTextEdit;
        private DevExpress.XtraEditors.CheckEdit EnableNoMprGenerateEdgeProgramCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EnableNonRectangularEdgeProgramCheckEdit;
        private DevExpress.XtraEditors.TextEdit NCGrooveKnifeNoTextEdit;
        private DevExpress.XtraEditors.TextEdit RemoveMPRKinfieMachineTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveXBroad;
        private DevExpress.XtraLayout.LayoutControlItem ItemForErrorAdd;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHErrorReduction;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEdgeProcessMatchErrorRangeValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableNoMprGenerateEdgeProgram;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrooveYBroad;
        private DevExpress.XtraLayout.LayoutControlItem ItemForErrorReduction;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBottomErrorReduction;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBottomErrorAdd;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHErrorAdd;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardSlotDistances;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableNonRectangularEdgeProgram;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator16;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableNonRectangularGeneration;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator22;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNCGrooveKnifeNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemoveMPRKinfieMachine;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl5;
        private DevExpress.XtraBars.BarButtonItem btnImportEdgeProcess;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageJsonCheck;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlJsonCheck;
        private DevExpress.XtraEditors.TextEdit JsonCheckPathTextEdit;
        /// <summary>
        /// Holds the OrderJsonCheckSettingViewModel that btnJsonCheck_ItemClick casts back and maps
        /// when saving.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceJsonCheck;
        private DevExpress.XtraEditors.CheckEdit IsCheckJsonWithAutoSplitOrderCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsMapRowIdCheckEdit;
        private DevExpress.XtraEditors.TextEdit SkipMapGoodCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit WccSizeConfigPathTextEdit;
        private DevExpress.XtraEditors.TextEdit JsonFieldColorTextEdit;
        private DevExpress.XtraEditors.TextEdit JsonFieldMaterialTextEdit;
        private DevExpress.XtraEditors.TextEdit JsonFieldHingeTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit JsonFieldRailTypeTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup autoGroupForJsonIxSameCheckSet;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.LayoutControlItem ItemForJsonFieldRailType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForJsonFieldMaterial;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCheckJsonWithAutoSplitOrder;
        private DevExpress.XtraLayout.LayoutControlItem ItemForJsonCheckPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForJsonFieldColor;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSkipMapGoodCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWccSizeConfigPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForJsonFieldHingeType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsMapRowId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl6;
        private DevExpress.XtraBars.BarButtonItem btnJsonCheck;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFileSync;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControlFileSync;
        private DevExpress.XtraEditors.CheckEdit EnableImorderPathCheckEdit;
        /// <summary>
        /// Holds the FileSyncSettingViewModel that btnFileSync_ItemClick casts back and maps when
        /// saving.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceFileSync;
        private DevExpress.XtraEditors.TextEdit TargetImorderPathTextEdit;
        private DevExpress.XtraEditors.CheckEdit EnableMPRPathCheckEdit;
        private DevExpress.XtraEditors.TextEdit SourceMPRPathTextEdit;
        private DevExpress.XtraEditors.TextEdit TargetMPRPathTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableMPRPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSourceMPRPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTargetImorderPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTargetMPRPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnableImorderPath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator19;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl7;
        private DevExpress.XtraBars.BarButtonItem btnFileSync;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnSaveManualImport;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.TextEdit XDJsonGenerateTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForXDJsonGenerate;

        /// <summary>
        /// Receives its services through constructor injection. Because the class is an
        /// ITransientDependency, each resolution from the container builds a new view with its own
        /// controls and binding sources.
        /// </summary>
        public ImportOrderSettingView(ILocalizationConfiguration l, IObjectMapper objectMapper, ISplitOrderSettingsAppService splitOrderSettingsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider, DogLicenseManager dogLicenseManager, ILicenseManageAppService licenseManageAppService)
        {
            // The services are stored before InitializeComponent builds and wires the controls.
            // That way they are already set when any handler wired there runs, such as Load.
            L = l;
            _objectMapper = objectMapper;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _dogLicenseManager = dogLicenseManager;
            _licenseManageAppService = licenseManageAppService;
            // Builds every control and pairs each BeginInit or SuspendLayout with its EndInit or
            // ResumeLayout. Nothing may touch the controls before this returns.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not during finalization, so the
            // designer's components are released only then.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases, so the base control always releases its own handles and
            // children.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs when the control loads. Being async void lets it await the service without blocking
        /// the UI thread. On WinForms, the code after each await resumes on the UI thread, so the
        /// DataSource assignments below run on the thread that owns the controls.
        /// </summary>
        private async void ImportOrderSettingView_Load(object sender, EventArgs e)
        {
            // Awaited before the settings are fetched, so it completes before any tab receives
            // data.
            await IsEnableLayoutControlItem();
            // A null result becomes an empty settings object. Each section below then falls back
            // to its own new DTO, and the tabs show the mapper's defaults instead of throwing on a
            // null member access.
            var setting = await _splitOrderSettingsAppService.GetAsync() ?? new SplitOrderSettingDto();

            // Each section is null-coalesced separately. A settings object missing only this
            // section still fills every other tab from its stored values.
            var importOrder = _objectMapper.Map<ImportOrderSettingDto, ImportOrderSettingViewModel>(setting.ImportOrderSettingDto ?? new ImportOrderSettingDto());
            // The map edition offers one package option for the three stored flags (as its save
            // builds them back).
            importOrder.packageOptimizationSettingType = importOrder.EnableAllGeneratePackage ? PackageOptimizationSettingType.EnableAllGeneratePackage
                : importOrder.GenerateOptimizeToManualPackage ? PackageOptimizationSettingType.GenerateOptimizeToManualPackage
                : importOrder.EnablePackageOptimization ? PackageOptimizationSettingType.EnablePackageOptimization
                : PackageOptimizationSettingType.ManualPackaging;
            // The package option comes from the first true flag in the chain above. For example,
            // with EnableAllGeneratePackage false and both GenerateOptimizeToManualPackage and
            // EnablePackageOptimization true, it is GenerateOptimizeToManualPackage. With all
            // three false it is ManualPackaging. The view model is then set only after that
            // property is filled, so the layout binds to its final values.
            importOrderSettingControl1.dataLayoutControl1.DataSource = importOrder;

            // The view model is mapped from a new DTO when the section is absent, so the editors
            // always bind to a non-null object.
            var automaticSplitOrder = _objectMapper.Map<AutomaticSplitOrderSettingDto, AutomaticSplitOrderSettingViewModel>(setting.AutomaticSplitOrderSettingDto ?? new AutomaticSplitOrderSettingDto());
            // The enum value is taken from the raw DTO field, not from the mapped view model. An
            // absent section gives null through ?. and then 0 through ??, so the type becomes the
            // enum member with value 0. A stored 2 becomes (FreeContourParametersType)2, and C#
            // allows the cast even when no member has that value.
            automaticSplitOrder.FreeContourParametersType = (FreeContourParametersType)(setting.AutomaticSplitOrderSettingDto?.FreeContourParameters ?? 0);
            bindingSourceAutomaticSplitOrder.DataSource = automaticSplitOrder;
            // The remaining sections follow one pattern: map the section, fall back to a new DTO
            // when it is absent, and assign the result to the tab's binding source. Each tab then
            // edits that object in place until its save handler maps it back.
            bindingSourceManualImportOrder.DataSource = _objectMapper.Map<ManualImportOrderSettingDto, ManualImportOrderSettingViewModel>(setting.ManualImportOrderSettingDto ?? new ManualImportOrderSettingDto());
            bindingSourceReportExport.DataSource = _objectMapper.Map<ReportExportSettingDto, ReportExportSettingViewModel>(setting.ReportExportSettingDto ?? new ReportExportSettingDto());
            bindingSourceJsonCheck.DataSource = _objectMapper.Map<OrderJsonCheckDto, OrderJsonCheckSettingViewModel>(setting.OrderJsonCheckDto ?? new OrderJsonCheckDto());
            bindingSourceFileSync.DataSource = _objectMapper.Map<FileSyncSettingDto, FileSyncSettingViewModel>(setting.FileSyncSettingDto ?? new FileSyncSettingDto());
            bindingSourceEdgeProcess.DataSource = _objectMapper.Map<ImportOrderEdgeProcessSettingDto, ImportOrderEdgeProcessSettingViewModel>(setting.ImportOrderEdgeProcessSettingDto ?? new ImportOrderEdgeProcessSettingDto());
        }

        private void xtraTabControlAutomaticSplitOrder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the manual import tab only. All handlers below share this sequence: validate, show
        /// an overlay, fetch the current settings, replace one section, update, close the overlay,
        /// then notify.
        /// </summary>
        private async void btnManualImportOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When the helper returns false, nothing is fetched, sent or shown, and the user stays
            // on the tab with its edits intact.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControlManualImportOrder))
            {
                // Covers this view while the two service calls run, so the user cannot start
                // another save. It is closed only after UpdateAsync returns.
                var splashHandle = SplashScreenManager.ShowOverlayForm(this);
                // The settings are fetched again instead of reusing what Load got. The other
                // sections are therefore sent as the server currently holds them, and changes
                // saved from elsewhere since Load are kept.
                var query = await _splitOrderSettingsAppService.GetAsync();
                // Only this section is replaced. Unsaved edits on other tabs are not included:
                // edits on the file sync tab stay on screen only, and the server keeps its stored
                // file sync section until that tab's own save runs.
                query.ManualImportOrderSettingDto = _objectMapper.Map<ManualImportOrderSettingViewModel, ManualImportOrderSettingDto>(bindingSourceManualImportOrder.DataSource as ManualImportOrderSettingViewModel);
                // The whole settings object goes back, so the write covers every section, each as
                // the fetch above returned it apart from the replaced one.
                await _splitOrderSettingsAppService.UpdateAsync(query);
                SplashScreenManager.CloseOverlayForm(splashHandle);
                // Shown only after the update has completed and the overlay has closed.
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// Saves the JSON check tab with the same steps as the manual import save, validating
        /// dataLayoutControlJsonCheck instead.
        /// </summary>
        private async void btnJsonCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControlJsonCheck))
            {
                var splashHandle = SplashScreenManager.ShowOverlayForm(this);
                var query = await _splitOrderSettingsAppService.GetAsync();
                // Only OrderJsonCheckDto is swapped into the freshly fetched settings. The import,
                // automatic, report export, edge process and file sync sections are sent back
                // unchanged from the server's copy.
                query.OrderJsonCheckDto = _objectMapper.Map<OrderJsonCheckSettingViewModel, OrderJsonCheckDto>(bindingSourceJsonCheck.DataSource as OrderJsonCheckSettingViewModel);
                await _splitOrderSettingsAppService.UpdateAsync(query);
                SplashScreenManager.CloseOverlayForm(splashHandle);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// Saves the file sync tab with the same steps, gated on dataLayoutControlFileSync
        /// validating.
        /// </summary>
        private async void btnFileSync_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControlFileSync))
            {
                var splashHandle = SplashScreenManager.ShowOverlayForm(this);
                var query = await _splitOrderSettingsAppService.GetAsync();
                // Only FileSyncSettingDto is replaced. For example, if the source and target MPR
                // paths were edited on this tab and a JSON field name on the JSON tab, only the
                // path changes reach the server here.
                query.FileSyncSettingDto = _objectMapper.Map<FileSyncSettingViewModel, FileSyncSettingDto>(bindingSourceFileSync.DataSource as FileSyncSettingViewModel);
                await _splitOrderSettingsAppService.UpdateAsync(query);
                SplashScreenManager.CloseOverlayForm(splashHandle);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }

        /// <summary>
        /// Saves the edge process tab with the same steps, gated on dataLayoutControlEdgeProcess
        /// validating.
        /// </summary>
        private async void btnImportEdgeProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControlEdgeProcess))
            {
                var splashHandle = SplashScreenManager.ShowOverlayForm(this);
                var query = await _splitOrderSettingsAppService.GetAsync();
                // Only ImportOrderEdgeProcessSettingDto is replaced, carrying the tab's groove
                // widths, error additions and reductions, slot distances and flags exactly as the
                // view model holds them.
                query.ImportOrderEdgeProcessSettingDto = _objectMapper.Map<ImportOrderEdgeProcessSettingViewModel, ImportOrderEdgeProcessSettingDto>(bindingSourceEdgeProcess.DataSource as ImportOrderEdgeProcessSettingViewModel);
                await _splitOrderSettingsAppService.UpdateAsync(query);
                // The overlay closes once the update is done, then the shared success notification
                // is shown.
                SplashScreenManager.CloseOverlayForm(splashHandle);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }
    }
}
