/*
 * Declares a DevExpress user control that holds two tab pages, one for batches and one for orders,
 * with their text boxes, buttons, grids and count labels, plus a ribbon, a context menu, two
 * timers and a serial port. The constructor takes every application service and dialog it needs by
 * injection and stores each in a readonly field. Only after all fields are set does it call
 * InitializeComponent and then InitBind. Mutable state is kept in instance fields: the chosen
 * machine and operation, per-tab scan code types, work-order detail lists and a byte buffer
 * guarded by its own lock. Because the class implements ITransientDependency, ABP registers it as
 * transient, so each resolution yields a new control with fresh state.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.Abp.Notifications;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.Package.Packages;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.Orders;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CIScan : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// The readonly fields from here through _packageAppService are set once, in the
        /// constructor, from injected instances, and cannot be reassigned afterwards.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IWorkOrderAppService _workOrderAppService;
        private readonly IWorkOrderDetailAppService _workOrderDetailAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly Fentavan.Dictionary.PageConfigurations.IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IPrintLabelService _printHandle;
        private readonly IScanLabelService _scanCommon;
        private readonly IOrderForOrderPoolAppService _orderAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IOperationAppService _operationAppService;
        private readonly IMachineAppService _machineAppService;
        /// <summary>
        /// The four dialogs are injected rather than created here, so the container controls their
        /// lifetime and their dependencies.
        /// </summary>
        private readonly UserSign _dialogUserSign;
        private readonly BatchSortscanQuery _dialogBatchSortscanQuery;
        private readonly OrderSortscanQuery _dialogOrderSortscanQuery;
        private readonly InputScanNumberDialog _inputScanNumberDialog;
        /// <summary>
        /// Unlike the other injected services, this one is not readonly, so it can be replaced
        /// after construction.
        /// </summary>
        private IJsonSerializer _jsonSerializer;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IItemDetailInformationAppService _itemDetailInformationAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IPackageAppService _packageAppService;
        /// <summary>
        /// Unlike the injected fields, the fields from here to scanCodeTypeOrder are not set by the
        /// constructor. They keep their default values (null for the references) until other code
        /// assigns them.
        /// </summary>
        private ProductionSchedulingSettingDto productionSchedulingSettingDto;
        private string tab;
        private MachineDto machineDto;
        private OperationDto operationDto;
        /// <summary>
        /// Batch and order scanning each keep their own scan code type, so changing one does not
        /// affect the other.
        /// </summary>
        private ScanCodeType scanCodeTypeBatch;
        private ScanCodeType scanCodeTypeOrder;
        /// <summary>
        /// CR and LF hold the ASCII byte values for carriage return (13) and line feed (10). As
        /// const fields they are fixed when the code is compiled and add no per-instance storage.
        /// </summary>
        private const byte CR = 13;
        private const byte LF = 10;
        /// <summary>
        /// Container for designer-created components. It starts null because the constructor never
        /// assigns it directly.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbonControl1;
        private BarButtonItem btnSignIn;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabBatchSortscan;
        private XtraTabPage xtraTabOrderSortscan;
        private LayoutControl layoutControl3;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private GridControl gridBatchData;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem4;
        private GridControl gridBatchWorkOrderList;
        private GridView gridView2;
        private LayoutControlItem layoutControlItem9;
        private SimpleButton btnRevokeBacth;
        private SimpleButton btnBatchConfirm;
        private SimpleButton btnBatchScan;
        private TextEdit BatchEdit;
        private SimpleButton BatchReset;
        private SimpleButton BatchQuery;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControl layoutControl8;
        private LayoutControlGroup layoutControlGroup7;
        private TextEdit OrderEdit;
        private GridControl gridOrderWorkOrderList;
        private GridView gridView4;
        private SimpleButton OrderQuery;
        private SimpleButton OrderReset;
        private GridControl gridOrderData;
        private GridView gridView3;
        private LayoutControlItem layoutControlItem16;
        private SimpleButton btnRevokeOrder;
        private SimpleButton btnOrderConfirm;
        private SimpleButton btnOrderScan;
        private BarButtonItem btnSignOut;
        private BarButtonItem btnLayout;
        private BarButtonItem btnLayoutRestore;
        /// <summary>
        /// Splash screen manager declared alongside the other controls; the constructor does not
        /// use it.
        /// </summary>
        private SplashScreenManager splashScreenManager1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sacnToolStripMenuItem;
        private ToolStripMenuItem revocationScanToolStripMenuItem;
        private ToolStripMenuItem patchingplatelabelToolStripMenuItem;
        private ToolStripMenuItem printplatelistToolStripMenuItem;
        /// <summary>
        /// Two WinForms timers (timer1 here and timer2 below). System.Windows.Forms.Timer raises
        /// its Tick event on the UI thread, so tick handlers can touch controls without
        /// marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, not the UI thread, so any shared
        /// buffer it writes to needs locking.
        /// </summary>
        private SerialPort serialPort1;
        private GridControl gridOrderClassification;
        private GridView gridView5;
        private LayoutControlItem layoutControlItem3;
        private LayoutControl layoutControl11;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlGroup layoutControlGroup11;
        private SimpleLabelItem LabelBatchNotScanCount;
        private SimpleLabelItem LabelBatchNotScanCountValue;
        private LayoutControlGroup layoutControlGroup12;
        private SimpleLabelItem LabelBatchScanCount;
        private SimpleLabelItem LabelBatchScanCountValue;
        private LayoutControlGroup layoutControlGroup13;
        private SimpleLabelItem LabelBatchSignPersonnel;
        private SimpleLabelItem LabelBatchSignPersonnelValue;
        private LayoutControlGroup layoutControlGroup14;
        private SimpleLabelItem LabelBatchBoardCount;
        private SimpleLabelItem LabelBatchBoardCountValue;
        private LayoutControl layoutControl12;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem19;
        private SimpleLabelItem BatchLabelMsg;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem17;
        private LayoutControl layoutControl13;
        private LayoutControlGroup layoutControlGroup23;
        private SimpleLabelItem OrderLabelMsg;
        private LayoutControlGroup layoutControlGroup16;
        private SimpleLabelItem LabelOrderNotScanCount;
        private SimpleLabelItem LabelOrderNotScanCountValue;
        private LayoutControlGroup layoutControlGroup17;
        private SimpleLabelItem LabelOrderSignPersonnel;
        private SimpleLabelItem LabelOrderSignPersonnelValue;
        private LayoutControlGroup layoutControlGroup18;
        private SimpleLabelItem LabelOrderScanCount;
        private SimpleLabelItem LabelOrderScanCountValue;
        private LayoutControlGroup layoutControlGroup19;
        private SimpleLabelItem LabelOrderBoardCount;
        private SimpleLabelItem LabelOrderBoardCountValue;
        private LayoutControlGroup layoutControlGroup20;
        private SimpleLabelItem LabelAllOrderBoardCount;
        private SimpleLabelItem LabelAllOrderBoardCountValue;
        private LayoutControlGroup layoutControlGroup21;
        private SimpleLabelItem LabelAllOrderScanCount;
        private SimpleLabelItem LabelAllOrderScanCountValue;
        private LayoutControlGroup layoutControlGroup22;
        private SimpleLabelItem LabelAllOrderNotScanCount;
        private SimpleLabelItem LabelAllOrderNotScanCountValue;
        private LayoutControlItem layoutControlItem27;
        private EmptySpaceItem emptySpaceItem13;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;
        private System.Windows.Forms.Timer timer2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem13;
        /// <summary>
        /// These auto-properties start as null, so code that reads them before they are assigned
        /// must handle null.
        /// </summary>
        private List<WorkOrderDetailModel> batchWorkOrderDetailData { get; set; }
        private List<WorkOrderDetailModel> allbatchWorkOrderDetailData { get; set; }
        private List<WorkOrderDetailModel> orderWorkOrderDetailData { get; set; }
        /// <summary>
        /// Detail list kept separately from the per-tab lists above.
        /// </summary>
        private List<WorkOrderDetailModel> saveWorkOrderDetail { get; set; }
        /// <summary>
        /// Unlike its neighbours, this list starts empty rather than null, so it can be enumerated
        /// or added to before anything else assigns it.
        /// </summary>
        private List<WorkOrderDetailDto> groupsLastOPCodeDetail { get; set; } = new List<WorkOrderDetailDto> { };
        private List<OrderClassification> batchWorkOrderClassification { get; set; }
        /// <summary>
        /// Holds the two tab page names in the same order as the fields xtraTabBatchSortscan and
        /// xtraTabOrderSortscan. For example, index 0 is the batch tab's name and index 1 the order
        /// tab's.
        /// </summary>
        private string[] tabArr = new string[] { "xtraTabBatchSortscan", "xtraTabOrderSortscan" };
        /// <summary>
        /// Starts as null, like the other lists without an initializer.
        /// </summary>
        private List<OrderPickingDto> OrderModelList { get; set; }
        /// <summary>
        /// Both flags start false and are not changed by the constructor.
        /// </summary>
        private bool isSuccess { get; set; } = false;
        private bool isPlay { get; set; } = false;
        /// <summary>
        /// The same MemoryStream instance is kept for the life of the control because the field is
        /// readonly; it holds bytes across separate reads until other code consumes or resets it.
        /// </summary>
        private readonly MemoryStream _serialBuffer = new MemoryStream();
        /// <summary>
        /// A private, readonly object used only for locking. Outside code cannot lock on it, and it
        /// cannot be swapped for another object while a lock is held.
        /// </summary>
        private readonly object _bufferLock = new object();
        /// <summary>
        /// The constructor only takes dependencies; it opens no connections and loads no data. The
        /// container must be able to resolve every parameter, or resolving CIScan fails.
        /// </summary>
        public CIScan(IObjectMapper objectMapper, ILocalizationConfiguration l, IJsonSerializer jsonSerializer,
            IWorkOrderDetailAppService workOrderDetailAppService, BatchSortscanQuery dialogBatchSortscanQuery,
            OrderSortscanQuery dialogOrderSortscanQuery, InputScanNumberDialog inputScanNumberDialog,
            IWorkOrderAppService workOrderAppService,
            IProductionBatchAppService productionBatchAppService, Dictionary.PageConfigurations.IPageConfigurationAppService pageConfigurationAppService,
            IOrderForOrderPoolAppService orderAppService, IApplicationConfigurationProvider applicationConfigurationProvider,
            IPrintLabelService printHandle, IOperationAppService operationAppService,
            IScanLabelService scanCommon,
            UserSign dialogUserSign, IMachineAppService machineAppService, iShareFileDescriptorAppService iShareFileDescriptorAppService, IFileDescriptorAppService fileDescriptorAppService, IItemDetailInformationAppService itemDetailInformationAppService
            , IAddDynamicButtonService addDynamicButtonService,
            IPackageAppService packageAppService)
        {
            // Each injected reference is copied into its field before InitializeComponent and
            // InitBind run, so code reached from those two calls finds the services already set.
            _packageAppService = packageAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _itemDetailInformationAppService = itemDetailInformationAppService;
            _jsonSerializer = jsonSerializer;
            _inputScanNumberDialog = inputScanNumberDialog;
            _workOrderDetailAppService = workOrderDetailAppService;
            _operationAppService = operationAppService;
            _objectMapper = objectMapper;
            // Stores the injected localization configuration in the field L.
            L = l;
            _dialogBatchSortscanQuery = dialogBatchSortscanQuery;
            _dialogOrderSortscanQuery = dialogOrderSortscanQuery;
            _workOrderAppService = workOrderAppService;
            _productionBatchAppService = productionBatchAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _orderAppService = orderAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _printHandle = printHandle;
            _scanCommon = scanCommon;
            _dialogUserSign = dialogUserSign;
            _machineAppService = machineAppService;
            // Called after every service field is assigned and before InitBind. Most of the
            // control fields declared above are not assigned in the constructor body, so they
            // remain null until InitializeComponent sets them.
            InitializeComponent();
            // Runs last, after both the injected services and the controls set up by
            // InitializeComponent are in place.
            InitBind();
        }
    }
}
