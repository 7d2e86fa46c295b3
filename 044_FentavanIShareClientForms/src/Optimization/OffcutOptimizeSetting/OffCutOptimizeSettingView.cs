/*
 * Defines the fields and constructor of a DevExpress user control: a tabbed settings screen made
 * of ribbons, data layouts and editors, backed by injected application services. The constructor
 * takes every service through dependency injection and stores each one in a readonly field. It
 * then builds the controls with InitializeComponent, calls InitPrinter, and calls BindAsync last,
 * so both later calls can rely on all services and controls being in place. Because the class
 * implements ABP's ITransientDependency marker, the container creates a new instance each time the
 * view is resolved, and no service reference changes after construction.
 */
using DevExpress.Utils;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.SplitOrder;
using Fentavan.Optimization;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.Report.StimulsoftReports;
using Fentavan.SplitOrder.Factorys;
using System.Windows.Forms;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting
{
    public partial class OffCutOptimizeSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// The service fields are readonly and are assigned only in the constructor. Anything that
        /// runs after construction can therefore rely on them keeping the references the container
        /// passed in.
        /// </summary>
        private readonly Volo.Abp.ObjectMapping.IObjectMapper _objectMapper;
        /// <summary>
        /// Holds the injected ILocalizationConfiguration under the name L. The constructor
        /// parameter is lowercase l, so the assignment copies the reference from l to L.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Fully qualified here, while the constructor parameter uses the short name. The file
        /// imports Fentavan.Optimization.Settings, so both resolve to the same interface type.
        /// </summary>
        private readonly Fentavan.Optimization.Settings.IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IStimulsoftReportAppService _reportAppService;
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IFactoryAppService _factoryAppService;
        /// <summary>
        /// Written with its full namespace because no using directive brings in
        /// Fentavan.CustomMenu.LicenseVersions. Adding such a directive would allow the short name,
        /// unless another imported namespace has a type with the same name.
        /// </summary>
        private readonly Fentavan.CustomMenu.LicenseVersions.ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IOptimizeParamSettingsAppService _optimizeParamSettingsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Added as the twelfth service. It is also the first field the constructor assigns,
        /// although the order of these plain assignments has no effect on one another.
        /// </summary>
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// The component container for the view. No field from here down has an initializer, so
        /// each control reference stays null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The tab control whose pages split the screen into sections. The declared pages are
        /// xtraTabPage1, 2, 6, 7 and 8, so the page numbers are not consecutive.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Each tab page has its own ribbon and bar buttons, declared in numbered sets such as
        /// ribbonControl with batSave, ribbonControl1 with barSave2, ribbonControl5 with barSave6,
        /// and so on. The suffix numbers of a set do not always match one another or the page
        /// number, so pair them by inspection, not by digit.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem batSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// WinForms BindingSource objects act as intermediaries between a data object and the
        /// controls bound to it. Editors bound through one of these see changes made via that
        /// source.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        /// <summary>
        /// From here, TextEdit fields take free-form text, CheckEdit fields carry a checked state,
        /// and LookUpEdit fields pick from a list supplied through a data source. The ItemFor
        /// fields below are the layout cells that place and caption each editor.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit SawRadiusTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardTopEdgeTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardBottomEdgeTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardLeftEdgeTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardRightEdgeTextEdit;
        private DevExpress.XtraEditors.TextEdit OffCutSizeTextEdit;
        /// <summary>
        /// A DevExpress LookUpEdit shows rows from its DataSource and stores the ValueMember of the
        /// chosen row. It therefore holds nothing to pick until a list is supplied to it.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit OptimizationTypeLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit OffCutLabelReportLookUpEdit;
        private DevExpress.XtraEditors.TextEdit CustomOptimizationValueTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsSplitSawFileCheckEdit;
        private DevExpress.XtraEditors.TextEdit SmallStripValueTextEdit;
        private DevExpress.XtraEditors.TextEdit StayInStoreDataClearTextEdit;
        private DevExpress.XtraEditors.TextEdit MinuteTimeOutTextEdit;
        private DevExpress.XtraEditors.CheckEdit CsvContainParamCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsLockOutStorageCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsGenerateSawFolderCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsMergeBoardReportCheckEdit;
        private DevExpress.XtraEditors.TextEdit OffcutMaxUseCountTextEdit;
        /// <summary>
        /// Layout items and groups are arranged by a DataLayoutControl. Renaming or removing an
        /// editor without its ItemFor cell leaves the layout pointing at a control that no longer
        /// matches.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawRadius;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardTopEdge;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardBottomEdge;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardLeftEdge;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardRightEdge;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOffCutSize;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizationType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOffCutLabelPrinter;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOffCutLabelReport;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomOptimizationValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSmallStripValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStayInStoreDataClear;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMinuteTimeOut;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCsvContainParam;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsLockOutStorage;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsGenerateSawFolder;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsMergeBoardReport;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOffcutMaxUseCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSplitSawFile;
        /// <summary>
        /// Unlike the lookup editors, this is a ComboBoxEdit. Its choices come from its own item
        /// collection rather than from a bound data source.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit OffCutLabelPrinterComboBoxEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl5;
        private DevExpress.XtraBars.BarButtonItem barSave6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl6;
        private DevExpress.XtraBars.BarButtonItem barSave7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        /// <summary>
        /// bindingSource6 and bindingSource7 sit next to dataLayoutControl6 and dataLayoutControl7.
        /// The numbered pairs mirror the other tab sections, but which source feeds which layout is
        /// set where the controls are configured.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource6;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private System.Windows.Forms.BindingSource bindingSource7;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl7;
        private DevExpress.XtraBars.BarButtonItem barSave8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        /// <summary>
        /// These editors belong with layoutControlGroup10 and its ItemFor cells below. Four of them
        /// are lookups, so they need data sources as well as a binding.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit AutoOptimizationParamLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit AutoOptimizationSawParamLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit AutoOptimizationTypeLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit IsUseBoardAutoOptimizationCheckEdit;
        private DevExpress.XtraEditors.LookUpEdit AutoOptimizationFactoryLookUpEdit;
        private DevExpress.XtraEditors.TextEdit OptimizationOutTimeTextEdit;
        private DevExpress.XtraEditors.TextEdit OptimizationIntervalTimeTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsMultipleParametersCheckEdit;
        private DevExpress.XtraEditors.TextEdit MultipleParameterYieldTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutoOptimizationParam;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutoOptimizationSawParam;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutoOptimizationType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutoOptimizationFactory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizationOutTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizationIntervalTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsMultipleParameters;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsUseBoardAutoOptimization;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMultipleParameterYield;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl7;
        /// <summary>
        /// The four TextEdit fields here have their layout cells grouped through
        /// layoutControlGroup11 and layoutControlGroup12.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit CSVTaskOptimizationOutTimeTextEdit;
        private DevExpress.XtraEditors.TextEdit CSVTaskOptimizationIntervalTimeTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalUtilizationTextEdit;
        private DevExpress.XtraEditors.TextEdit StackcuttingTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCSVTaskOptimizationOutTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCSVTaskOptimizationIntervalTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalUtilization;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStackcutting;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        /// <summary>
        /// Despite its name, GridViewOptimizeParamSetting is a GridControl; gridView1 is the
        /// GridView that presents its rows. Code that reads the focused row or columns works with
        /// gridView1, while the data source is set on the GridControl.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridViewOptimizeParamSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit RetryCountTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRetryCount;
        private DevExpress.XtraEditors.CheckEdit ReuseOptimizationSelectOffcutCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReuseOptimizationSelectOffcut;
        private DevExpress.XtraEditors.CheckEdit ScanInStoreAutoPrintTagCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForScanInStoreAutoPrintTag;
        private DevExpress.XtraEditors.TextEdit CSVPartsSawPictureUpiColumnTextEdit;
        private DevExpress.XtraEditors.CheckEdit CsvIsTableHeaderCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsCombineCsvCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsRemainMaterialCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsCombinationScanOffCutCheckEdit;
        private DevExpress.XtraEditors.CheckEdit AppManualScanInStoreCheckEdit;
        /// <summary>
        /// ItemForImportFileCode is declared here, and the editor it places,
        /// ImportFileCodeLookUpEdit, is declared a few fields further down.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportFileCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCSVPartsSawPictureUpiColumn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCsvIsTableHeader;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCombineCsv;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsRemainMaterial;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCombinationScanOffCut;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAppManualScanInStore;
        /// <summary>
        /// The named layoutControlGroup fields divide the settings layout into titled sections,
        /// including separate groups for task, optimize, parameter, auto-optimize and other file
        /// paths.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptimizeSetting;
        private DevExpress.XtraEditors.LookUpEdit ImportFileCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOffcutLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupArithmetic;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOffcutScan;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOtherPath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptimizePath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParamPath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAutoOptimizePath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// The path settings are all plain TextEdit fields, so any check on their contents is done
        /// by whatever code reads them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit SawFilePathTextEdit;
        private DevExpress.XtraEditors.TextEdit CsvFilePathTextEdit;
        private DevExpress.XtraEditors.TextEdit NoOptimizationPartPathTextEdit;
        private DevExpress.XtraEditors.TextEdit AutoOptimizationPathTextEdit;
        private DevExpress.XtraEditors.TextEdit JumpQueuePathTextEdit;
        private DevExpress.XtraEditors.TextEdit ReadSawPathTextEdit;
        private DevExpress.XtraEditors.TextEdit SawMinTimePathTextEdit;
        private DevExpress.XtraEditors.TextEdit SawMinMatPathTextEdit;
        private DevExpress.XtraEditors.TextEdit SawMeanPathTextEdit;
        private DevExpress.XtraEditors.TextEdit CSVTaskOptimizeFilePathTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawFilePath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNoOptimizationPartPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCsvFilePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCSVTaskOptimizeFilePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutoOptimizationPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForJumpQueuePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReadSawPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawMinTimePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawMinMatPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawMeanPath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTaskPath;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barSave2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// A nested user control of type OffcutOptimizeSettingControl hosted inside this view. Its
        /// state is separate from the editors declared here.
        /// </summary>
        private OffcutOptimizeSettingControl offcutOptimizeSettingControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.CheckEdit IsAutoConfirmCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAutoConfirm;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        /// <summary>
        /// SimpleSeparator draws a dividing line and EmptySpaceItem reserves blank space in a
        /// layout. Neither carries data, so they can be moved or removed without affecting any
        /// binding.
        /// </summary>
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        /// <summary>
        /// barAdd and barDelete are ribbon buttons of the kind that raise ItemClick when pressed.
        /// They sit alongside the grid, which is the only multi-row editor declared in this view.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barAdd;
        private DevExpress.XtraBars.BarButtonItem barDelete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Called by the dependency injection container with all twelve services; the order of the
        /// parameters does not affect which services are injected. If any service cannot be
        /// resolved, the container fails to create the view, so none of the setup steps below run.
        /// </summary>
        public OffCutOptimizeSettingView(Volo.Abp.ObjectMapping.IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            IStimulsoftReportAppService reportAppService,
            IImportFileSettingAppService importFileSettingAppService,
            Fentavan.CustomMenu.LicenseVersions.ILicenseVersionsAppService licenseVersionsAppService,
            IPartOptParamsAppService partOptParamsAppService,
            IPartSawParamsAppService partSawParamsAppService,
            IFactoryAppService factoryAppService,
            IOptimizeParamSettingsAppService optimizeParamSettingsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService
        )
        {
            // Every service field is assigned before InitializeComponent and the two setup calls.
            // Those calls, and anything they start, can therefore read any service without seeing
            // a null field.
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            L = l;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _reportAppService = reportAppService;
            _importFileSettingAppService = importFileSettingAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _factoryAppService = factoryAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _optimizeParamSettingsAppService = optimizeParamSettingsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // The control fields have no initializers, so they stay null until InitializeComponent
            // fills them. InitPrinter and BindAsync must stay after this line so they work with
            // controls that exist.
            InitializeComponent();
            // Runs after the controls are created and before BindAsync, so the binding step comes
            // after whatever this step prepares.
            InitPrinter();
            // Runs last in the constructor, once every service field and control is in place.
            // Moving it earlier would expose it to null controls or services.
            BindAsync();
        }
    }
}
