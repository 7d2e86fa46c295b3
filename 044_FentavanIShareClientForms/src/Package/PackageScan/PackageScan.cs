/*
 * Holds the injected services, dialogs and screen state of a DevExpress user control that ABP's
 * container registers as a transient dependency, so each resolution builds a new control with its
 * own instance fields. The constructor copies every parameter into a readonly field. It then runs
 * InitializeComponent to create the ribbon, layout, grid, timer and serial-port components
 * declared below, blanks the sign-in label and finally calls Init. This order matters: services
 * exist before InitializeComponent and Init run, and designer controls exist only after
 * InitializeComponent. The static settings properties are shared by every instance, while the
 * MemoryStream buffer and its lock belong to one control.
 */
using DevExpress.XtraEditors;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.Package.OptimizationPackageDetails;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageStatisticss;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.AbnormalPartDetails;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Report.StimulsoftReports;
using Fentavan.SplitOrder.AuditOrders;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderStatuses;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using System;
using System.Collections.Generic;
using System.IO;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Public and not set by the constructor, so it stays null until other code assigns it; the
        /// same holds for _packagingDistributionform on the next line.
        /// </summary>
        public Hole _form;
        public ShowPackagingDistributionDiagramDialog _packagingDistributionform;
        private readonly Fentavan.iShare.Client.Forms.WorkShop.UserSign _dialogUserSign;
        /// <summary>
        /// The numbers in these dialog field names do not match the declaration order. The
        /// constructor binds _dialog1 to the ManualScanDialog, _dialog2 to the MovePackage,
        /// _dialog3 to the PackageQuery, _dialog4 to the InputScanNumberDialog passed in as
        /// confirmNumOutsourcedPackaging, and _dialog5 to the AdjustmentPlanDialog.
        /// </summary>
        private readonly ManualScanDialog _dialog1;
        private readonly InputScanNumberDialog _dialog4;
        private readonly MovePackage _dialog2;
        private readonly PackageQuery _dialog3;
        private readonly AdjustmentPlanDialog _dialog5;
        private readonly PackageLogRemarkDialog _packageLogRemarkDialog;
        /// <summary>
        /// Each application service field is readonly and set once in the constructor, so a service
        /// cannot be swapped for another after the control is built.
        /// </summary>
        private readonly IPackageAppService _packageAppService;
        private readonly IPackageDetailAppService _packageDetailAppService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        /// <summary>
        /// The trailing 1 is part of the field name; the constructor binds it to the
        /// productionSchedulingSettingAppService parameter.
        /// </summary>
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService1;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IPackageSettingAppService _packageSettingAppService;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly IProductionSolutionConfigAppService _productionSolutionConfigAppService;
        /// <summary>
        /// Unlike the service fields, machineDto is mutable and not set by the constructor, so it
        /// is null until code elsewhere in the class assigns it.
        /// </summary>
        private MachineDto machineDto;
        private readonly IMachineAppService _machineAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IWorkOrderAppService _workOrderAppService;
        private readonly IWorkOrderDetailAppService _workOrderDetailAppService;
        private readonly IOrderStatusAppService _orderStatusAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// The three page configuration fields are public and mutable, and nothing in the
        /// constructor loads them, so each starts as null.
        /// </summary>
        public PageConfigurationDto pageConfigurationDto1;
        public PageConfigurationDto pageConfigurationDto2;
        public PageConfigurationDto pageConfigurationDto3;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IObjectMapper _objectMapper;
        private readonly IOrderAppService _orderAppService;
        private readonly IPackageInOutBoundsAppService _packageInOutBoundsAppService;
        private readonly IPackageStatisticssAppService _packageStatisticssAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly ILabelPrintService _labelPrintService;
        private readonly IOptimizationPackageDetailsAppService _optimizationPackageDetailsAppService;
        private readonly IItemDetailEdgeAppService _itemDetailEdgeAppService;
        private readonly IProductionBatchDetailPartAppService _productionBatchDetailPartAppService;
        private readonly IAbnormalPartDetailsAppService _abnormalPartDetailsAppService;
        private readonly ILogFile _logFile;
        private readonly IAuditOrderAppService _auditOrderAppService;

        //定义产能排程系统设置常量
        public static ProductionSchedulingSettingDto productionSchedulingSettingDto { get; set; }

        /// <summary>
        /// 常量（用于区分拆包界面和移动包裹界面）
        /// </summary>
        public static string MovePagecode { get; set; }

        /// <summary>
        /// Static like MovePagecode and productionSchedulingSettingDto, so a value written through
        /// one PackageScan instance is seen by every other instance in the process, even though
        /// each resolution of the control creates a new object.
        /// </summary>
        public static string AdjustmentPlancode { get; set; }
        public PackageModel selectPackageModel { get; set; }
        /// <summary>
        /// LastPackageDetail, currPackage and the list properties further down
        /// (packageDetailAllOrder, packageChildData, scanRules, solutionDtos, Edges) have no
        /// initializer. They are null, not empty, until assigned, so readers must handle null.
        /// </summary>
        private List<PackageDetailModel> LastPackageDetail { get; set; }
        private PackageDto currPackage { get; set; }
        private const string newPageAgeCode = "999";
        private const string prePageAgeCode = "B0000";
        /// <summary>
        /// Nullable, so "no value" can be told apart from Guid.Empty.
        /// </summary>
        public Guid? CurrScanPackageId { get; set; }
        public string CurrScanOrderId { get; set; }
        public string CurrPACategory { get; set; }
        /// <summary>
        /// ASCII carriage return (13) and line feed (10), typed as byte so they compare directly
        /// with single raw bytes without a cast.
        /// </summary>
        private const byte CR = (byte)13;
        private const byte LF = (byte)10;
        /// <summary>
        /// These public display switches start with the popup and the scan-order dialog enabled and
        /// the package detail view disabled, and other code can change them at any time.
        /// </summary>
        public bool IsPopupDisplay { get; set; } = true;
        public bool IsScanOrderIdShowDialog { get; set; } = true;
        public bool IsShowPackageDetail { get; set; } = false;
        public List<PackageDetailModel> packageDetailAllOrder { get; set; }
        public List<PackageModel> packageChildData { get; set; }
        /// <summary>
        /// Defaults to "0000" rather than null, so code that reads OrderId before any assignment
        /// gets that string instead of a null reference.
        /// </summary>
        public string OrderId { get; set; } = "0000";
        public List<string> scanRules { get; set; }
        public List<ProductionSolutionConfigDto> solutionDtos { get; set; }
        /// <summary>
        /// isRevokeScan, MovingPackages and AdjustmentPlanPackages all start true and are private,
        /// so only code inside this class can change them.
        /// </summary>
        private bool isRevokeScan { get; set; } = true;
        private bool MovingPackages { get; set; } = true;

        private bool AdjustmentPlanPackages { get; set; } = true;


        private List<ItemDetailEdgeDto> Edges { get; set; }

        /// <summary>
        /// The fields from here to the constructor are the designer components of the control. They
        /// have no initializer, so each is null until InitializeComponent assigns it, and no code
        /// may touch them before that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSignIn;
        private DevExpress.XtraBars.BarButtonItem btnSignOut;
        private DevExpress.XtraBars.BarButtonItem btnReset;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl PackageDetailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit ScanValue;
        private DevExpress.XtraEditors.SimpleButton btnScan;
        private DevExpress.XtraLayout.LayoutControlItem ScanCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem ScanButton;
        private DevExpress.XtraEditors.CheckEdit ManualScan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarButtonItem PrinterSingleLabel;
        private DevExpress.XtraBars.BarButtonItem PrinterAllLabel;
        private DevExpress.XtraBars.BarButtonItem PrinterSingleList;
        private DevExpress.XtraBars.BarButtonItem PrinterAllList;
        private DevExpress.XtraBars.BarButtonItem PrinterRuleList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        private DevExpress.XtraBars.BarButtonItem RevokePackage;
        private DevExpress.XtraBars.BarButtonItem Mergepackage;
        private DevExpress.XtraGrid.GridControl PackageChildGird;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl PackageParentGird;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem printPackageChildLableToolStripMenuItem;
        private System.IO.Ports.SerialPort serialPort1;
        private DevExpress.XtraBars.BarButtonItem ImportCartonCSV;
        private DevExpress.XtraBars.BarButtonItem SubmitMissingPartsBtn;
        private DevExpress.XtraBars.BarButtonItem barMissingParts;
        private DevExpress.XtraBars.BarButtonItem barMissingPartLabel;
        private DevExpress.XtraBars.BarButtonItem GenerateOutsourcedPackage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem RegeneratePackaging;
        private DevExpress.XtraBars.BarEditItem RegenerateMethod;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.ComboBoxEdit comManualScan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem CurrPackageCount;
        private DevExpress.XtraLayout.SimpleLabelItem Current;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.SimpleLabelItem SignPersonnel;
        private DevExpress.XtraLayout.SimpleLabelItem SignPersonnelData;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleLabelItem OrderNotScanCountText;
        private DevExpress.XtraLayout.SimpleLabelItem OrderNotScanCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleLabelItem OrderScanCountText;
        private DevExpress.XtraLayout.SimpleLabelItem OrderScanCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.SimpleLabelItem ScanCount;
        private DevExpress.XtraLayout.SimpleLabelItem ScanCountText;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.SimpleLabelItem NotScanCountText;
        private DevExpress.XtraLayout.SimpleLabelItem NotScanCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.SimpleLabelItem BoardCountText;
        private DevExpress.XtraLayout.SimpleLabelItem BoardCount;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SimpleLabelItem MsgLable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;
        private DevExpress.XtraLayout.SimpleLabelItem OrderBoardCount;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem adjustmentPlanToolStripMenuItem;
        private DevExpress.XtraEditors.CheckEdit ContinuousScanning;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarButtonItem ManualToAuto;
        private DevExpress.XtraBars.BarButtonItem AutoToManual;
        private DevExpress.XtraBars.BarButtonItem barMergeSaleOrderPackage;
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// ABP's dependency injection container resolves every parameter, so each added parameter
        /// type must be resolvable there or creating the control fails. The body only stores the
        /// parameters, builds the UI and hands over to Init.
        /// </summary>
        public PackageScan(PackageLogRemarkDialog packageLogRemarkDialog, Fentavan.iShare.Client.Forms.WorkShop.UserSign dialogUserSign, ManualScanDialog manualScanDialog, MovePackage movepackageDialog, PackageQuery packageQueryDialog, InputScanNumberDialog confirmNumOutsourcedPackaging, AdjustmentPlanDialog adjustmentPlanDialog, IPackageAppService packageAppService, IPackageDetailAppService packageDetailAppService, IStimulsoftReportAppService stimulsoftReportAppService,
            IProductionSchedulingSettingAppService productionSchedulingSettingAppService, IPackageSettingAppService packageSettingAppService, IDataDictionaryAppService dataDictionaryAppService, IMachineAppService machineAppService, ILocalizationConfiguration l, IWorkOrderAppService workOrderAppService, IOrderStatusAppService orderStatusAppService, IApplicationConfigurationProvider applicationConfigurationProvider, IPageConfigurationAppService pageConfigurationAppService, IObjectMapper objectMapper, IJsonSerializer jsonSerializer, IOrderAppService orderAppService, IPackageInOutBoundsAppService packageInOutBoundsAppService, IPackageStatisticssAppService packageStatisticssAppService, IOperationAppService operation, IReportOutputLocalService reportOutputLocalService, ILabelPrintService labelPrintService, IOptimizationPackageDetailsAppService optimizationPackageDetailsAppService, IItemDetailEdgeAppService itemDetailEdgeAppService, IProductionBatchDetailPartAppService productionBatchDetailPartAppService, IAbnormalPartDetailsAppService abnormalPartDetailsAppService, ILogFile logFile,
            IAuditOrderAppService auditOrderAppService, ISplitOrderSettingsAppService splitOrderSettingsAppService, IWorkOrderDetailAppService workOrderDetailAppService, IAddDynamicButtonService addDynamicButtonService, IProductionSolutionConfigAppService productionSolutionConfigAppService)
        {
            // All service and dialog fields are assigned before InitializeComponent and Init. Any
            // setup or event code those calls run therefore already sees them. A readonly field
            // can only be set in the constructor, so moving these lines after Init would leave the
            // fields null during setup with no later chance to set them.
            _workOrderDetailAppService = workOrderDetailAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _auditOrderAppService = auditOrderAppService;
            _dialog4 = confirmNumOutsourcedPackaging;
            _abnormalPartDetailsAppService = abnormalPartDetailsAppService;
            _productionBatchDetailPartAppService = productionBatchDetailPartAppService;
            _itemDetailEdgeAppService = itemDetailEdgeAppService;
            _optimizationPackageDetailsAppService = optimizationPackageDetailsAppService;
            _labelPrintService = labelPrintService;
            _packageLogRemarkDialog = packageLogRemarkDialog;
            _reportOutputLocalService = reportOutputLocalService;
            _operationAppService = operation;
            _packageStatisticssAppService = packageStatisticssAppService;
            _orderAppService = orderAppService;
            _dialog2 = movepackageDialog;
            _dialog3 = packageQueryDialog;
            _dialog5 = adjustmentPlanDialog;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _jsonSerializer = jsonSerializer;
            _objectMapper = objectMapper;
            _pageConfigurationAppService = pageConfigurationAppService;
            _dialog1 = manualScanDialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _orderStatusAppService = orderStatusAppService;
            _workOrderAppService = workOrderAppService;
            _packageInOutBoundsAppService = packageInOutBoundsAppService;
            L = l;
            _machineAppService = machineAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _packageSettingAppService = packageSettingAppService;
            _productionSchedulingSettingAppService1 = productionSchedulingSettingAppService;
            _packageDetailAppService = packageDetailAppService;
            _packageAppService = packageAppService;
            _dialogUserSign = dialogUserSign;
            _logFile = logFile;
            _productionSolutionConfigAppService = productionSolutionConfigAppService;
            // Creates the designer controls, including SignPersonnelData, so it must come before
            // the next statement that writes the label text.
            InitializeComponent();
            //设置签到人员名称为空
            SignPersonnelData.Text = " ";
            // Called last, once both the injected services and the designer controls exist, so
            // Init can rely on all of them.
            Init();
        }

        /// <summary>
        /// Each control instance owns one MemoryStream, created with the instance and never
        /// replaced because the field is readonly. Its position and length carry over from one use
        /// to the next, so all code that writes to or reads from it shares that state.
        /// </summary>
        private readonly MemoryStream _serialBuffer = new MemoryStream();
        /// <summary>
        /// A private lock object declared next to _serialBuffer. MemoryStream instance members are
        /// not thread-safe, so any code that touches the buffer from more than one thread needs a
        /// shared lock like this one. Being private, it cannot be taken as a lock target by code
        /// outside the class.
        /// </summary>
        private readonly object _bufferLock = new object();
    }
}
