/*
 * Declares a DevExpress user control that holds proofing and standard order package lists, their
 * detail rows, the selected package, mode flags and order identifiers as properties. Its
 * constructor stores every injected application service and dialog in a readonly field and then
 * builds the designer-declared grids, labels, ribbon buttons, menus, timer and serial port. The
 * class implements ABP's ITransientDependency, so the container creates a new instance on each
 * resolution and fills the constructor parameters. The static packageSetting is shared by every
 * instance. The class is partial, so other declarations can add members.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.Report.StimulsoftReports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO.Ports;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Polly;
using DevExpress.LookAndFeel;
using Volo.Abp.Account.Localization;
using Fentavan.Dictionary.PageConfigurations;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Json;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.EngineeringOrder.StandardOrderPackageDetails;
using Fentavan.EngineeringOrder.StandardOrderPackages;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using DevExpress.XtraTreeList;
using Fentavan.EngineeringOrder.PackageSettings;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using System.Net.Http;
using IdentityModel.Client;
using Volo.Abp.Http.Client;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using ManualVerificationDialog = Fentavan.iShare.Client.Forms.Package.PackageScan.ManualScanDialog;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    /// <summary>
    /// 订单项目包审定扫描
    /// </summary>
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// 收印件数据
        /// </summary>
        public List<ProofingOrderPackageViewModel> ProofingOrderPackageData { get; set; }
        /// <summary>
        /// 过板标签数据
        /// </summary>
        public List<StandardOrderPackageViewModel> StandardOrderPackageData { get; set; }
        /// <summary>
        /// 收印件选中索引
        /// </summary>
        public ProofingOrderPackageViewModel selectPackage { get; set; }
        /// <summary>
        /// 是否连续时
        /// </summary>
        private bool isPlay { get; set; }
        /// <summary>
        /// 是否是收印件
        /// </summary>
        public bool IsProofingOrder { get; set; }
        /// <summary>
        /// 是否从在产在制打开的
        /// </summary>
        public bool IsScanIsProductioningOrder { get; set; }

        /// <summary>
        /// 是否是工程订单
        /// </summary>
        public bool IsProductioningOrder { get; set; }

        /// <summary>
        /// 收印件Id
        /// </summary>
        public string ProofingOrderId { get; set; }

        /// <summary>
        /// 收印使用的归属收印件
        /// </summary>
        public Guid? ParentId { get; set; }
        /// <summary>
        /// 过板标签Id
        /// </summary>
        public string StandardOrderId { get; set; }
        /// <summary>
        /// 备份收印件ID
        /// </summary>
        public string BackupsProofingOrderId { get; set; }
        /// <summary>
        /// 过板标签包ID
        /// </summary>
        public Guid? StandardOrderPackageId { get; set; }
        /// <summary>
        /// 过板标签包号
        /// </summary>
        public string StandardOrderPackageCode { get; set; }

        /// <summary>
        /// 是否第一次扫描
        /// </summary>
        public bool IsFirstScan { get; set; } = true;
        /// <summary>
        /// 页次规则设置
        /// </summary>
        public List<ProofingOrderPackageDetailViewModel>ProofingOrderPackageDetailData { get; set; } = new List<ProofingOrderPackageDetailViewModel>();
        /// <summary>
        /// 标签规则设置
        /// </summary>
        public List<StandardOrderPackageDetailViewModel> StandardOrderPackageDetailData { get; set; } = new List<StandardOrderPackageDetailViewModel>();

        /// <summary>
        /// 扫描撤销是false 
        /// </summary>
        private bool isRevokeScan { get; set; } = true;
        /// <summary>
        /// 包扫描撤销是false
        /// </summary>
        private bool isRevokePackage { get; set; } = true;

        /// <summary>
        /// machineDto is mutable and has no initializer, so it stays null until something assigns
        /// it, and any code that reads it has to handle the null case.
        /// </summary>
        private MachineDto machineDto;

        /// <summary>
        /// The service and dialog fields from here down are readonly and set only in the
        /// constructor, so each control instance keeps the same objects for its whole lifetime and
        /// they cannot be swapped out later.
        /// </summary>
        private readonly ILabelPrintService _labelPrintService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        /// <summary>
        /// The dialog forms are injected rather than created here, so this control works with
        /// whichever instances the container supplies when it resolves the control.
        /// </summary>
        private readonly PackageProofingLogRemarkDialog _packageProofingLogRemarkDialog;
        private readonly InputScanNumberDialog _inputScanNumberDialog;
        private readonly Fentavan.iShare.Client.Forms.WorkShop.UserSign _dialogUserSign;
        /// <summary>
        /// _dialog1 is typed through the ManualVerificationDialog alias, which the using directive
        /// maps to ManualScanDialog in the PackageScan namespace, and the constructor parameter
        /// uses the same alias. Renaming the alias means changing both places.
        /// </summary>
        private readonly ManualVerificationDialog _dialog1;
        private readonly IMachineAppService _machineAppService;

        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IProjectOrderPackageSettingAppService _projectOrderPackageSettingAppService;
        /// <summary>
        /// The proofing side and the standard side each get separate package and package-detail
        /// services, which line up with the separate proofing and standard view-model lists held in
        /// the properties above.
        /// </summary>
        private readonly IProofingOrderPackageDetailsAppService _proofingOrderPackageDetailsAppService;
        private readonly IProofingOrderPackagesAppService _proofingOrderPackagesAppService;
        private readonly IProofingOrderItemDetailsAppService _proofingOrderItemDetailsAppService;
        private readonly IStandardOrdersAppService _standardOrdersAppService;
        private readonly IStandardOrderPackageDetailsAppService _standardOrderPackageDetailsAppService;
        private readonly IStandardOrderPackagesAppService _standardOrderPackagesAppService;
        private readonly IProofingOrdersAppService _proofingOrdersAppService;
        private readonly IProjectOrderJobsAppService _projectOrderJobsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// 打印页返回设置
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// _pageConfigurationDto1 is a second PageConfigurationDto held apart from
        /// _pageConfigurationDto. Neither is readonly, so either can be replaced after
        /// construction.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto1;

        /// <summary>
        /// components is the designer's container. By WinForms convention, components registered
        /// with it are disposed when it is disposed.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup4;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// The package grid and the detail grid each have their own GridView field, so columns,
        /// selection and events for the two lists can be set up independently.
        /// </summary>
        private GridControl PackageGrid;
        private GridView gridView1;
        private GridControl PackageDetailGrid;
        private GridView gridView2;
        private TextEdit ScanValue;
        private SimpleButton btnScan;
        private LayoutControlItem ScanCode;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem ScanButton;
        private CheckEdit ManualScan;
        private LayoutControlItem layoutControlItem6;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// splashScreenManager1 is created with the other designer components, so it can only be
        /// used after InitializeComponent has run.
        /// </summary>
        private SplashScreenManager splashScreenManager1;
        /// <summary>
        /// timer1 is a System.Windows.Forms.Timer, whose Tick event is raised on the UI thread
        /// through the message loop. Tick handlers can therefore update these controls directly,
        /// but a long-running handler will freeze the form.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private BarButtonItem SignIn;
        private BarButtonItem btnSignIn;
        private BarButtonItem SignOut;
        private BarButtonItem Reset;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnLayoutRestore;
        private BarButtonItem btnLayout;
        private BarButtonItem barButtonItem1;
        private BarButtonItem buttonSignIn;
        private BarButtonItem buttonSignOut;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem ScanPackageDetail;
        private ToolStripMenuItem RevokePackageDetail;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem RevokePackage;
        private BarButtonItem PrinterSingleLabel;
        private BarButtonItem PrinterAllLabel;
        private BarButtonItem PrinterSingleList;
        private BarButtonItem PrinterAllList;
        private BarButtonItem PrinterRuleList;
        /// <summary>
        /// serialPort1 is a System.IO.Ports.SerialPort, which raises DataReceived on a worker
        /// thread rather than the UI thread. Any handler that updates these grids or labels from
        /// port data has to marshal the call back to the UI thread, for example with Invoke.
        /// </summary>
        private SerialPort serialPort1;
        private LayoutControlItem layoutControlItem1;
        private SplitterItem splitterItem1;
        private BarButtonItem barOneKeySet;
        private BarSubItem barSubItemLayout;
        private ComboBoxEdit comManualScan;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup11;
        private SimpleLabelItem MsgLable;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private SimpleLabelItem NotScanPackageNum;
        private SimpleLabelItem NotScanNum;
        private LayoutControlGroup layoutControlGroup6;
        private SimpleLabelItem ScanPackageNum;
        private SimpleLabelItem ScanNum;
        private LayoutControlGroup layoutControlGroup7;
        private SimpleLabelItem ScanCountText;
        private SimpleLabelItem ScanCount;
        private LayoutControlGroup layoutControlGroup8;
        private SimpleLabelItem NotScanCountText;
        private SimpleLabelItem NotScanCount;
        private LayoutControlGroup layoutControlGroup9;
        private SimpleLabelItem AllPackageNum;
        private SimpleLabelItem AllScanNum;
        private LayoutControlGroup layoutControlGroup10;
        private SimpleLabelItem BoardCount;
        private SimpleLabelItem BoardCountText;
        private LayoutControlItem layoutControlItem7;
        private SimpleSeparator simpleSeparator1;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        /// <summary>
        /// SignPersonnelData and SignPersonnel are separate label items, and the constructor writes
        /// only to SignPersonnelData.
        /// </summary>
        private SimpleLabelItem SignPersonnelData;
        private SimpleLabelItem SignPersonnel;
        private LayoutControlItem layoutControlItem2;

        /// <summary>
        /// packageSetting is static even though the control itself is transient. One value is
        /// therefore shared by every instance and outlives any single control, so a value set while
        /// one instance is open is still visible to the next.
        /// </summary>
        public static ProjectOrderPackageSettingDto packageSetting { get; set; }
       /// <summary>
       /// Every parameter is resolved by the dependency-injection container. The constructor does
       /// no null checks, so a missing dependency only shows up as an exception when the
       /// corresponding field is first used.
       /// </summary>
       public ProjectOrderPAScan(ILabelPrintService labelPrintService, 
           IStimulsoftReportAppService stimulsoftReportAppService,
          PackageProofingLogRemarkDialog packageProofingLogRemarkDialog,
            ManualVerificationDialog  manualVerificationDialog,
            UserSign userSign,InputScanNumberDialog inputScanNumberDialog,
            IMachineAppService machineAppService,
            IProjectOrderPackageSettingAppService projectOrderPackageSettingAppService,
            ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPageConfigurationAppService pageConfigurationAppService,
            IObjectMapper objectMapper,
            IJsonSerializer jsonSerializer,
            IProofingOrderPackageDetailsAppService proofingOrderPackageDetailsAppService,
            IProofingOrderPackagesAppService proofingOrderPackagesAppService,
             IProofingOrderItemDetailsAppService proofingOrderItemDetailsAppService,
            IStandardOrdersAppService standardOrdersAppService,
            IStandardOrderPackageDetailsAppService standardOrderPackageDetailsAppService,
            IStandardOrderPackagesAppService standardOrderPackagesAppService,
            IProjectOrderJobsAppService projectOrderJobsAppService,
            IProofingOrdersAppService proofingOrdersAppService,
            IAddDynamicButtonService addDynamicButtonService
          
            )
        {
         
            // All dependencies are stored before InitializeComponent runs. If any designer-wired
            // handler fires while the controls are being created, it already sees these services
            // rather than null fields.
            _labelPrintService = labelPrintService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _packageProofingLogRemarkDialog = packageProofingLogRemarkDialog;
            _inputScanNumberDialog = inputScanNumberDialog;
            _dialog1 = manualVerificationDialog;
            _proofingOrdersAppService = proofingOrdersAppService;
            _projectOrderJobsAppService = projectOrderJobsAppService;
            _standardOrderPackagesAppService = standardOrderPackagesAppService;
            _standardOrderPackageDetailsAppService = standardOrderPackageDetailsAppService;
            _standardOrdersAppService = standardOrdersAppService;
            _proofingOrderItemDetailsAppService = proofingOrderItemDetailsAppService;
            _proofingOrderPackagesAppService = proofingOrderPackagesAppService;
            _proofingOrderPackageDetailsAppService = proofingOrderPackageDetailsAppService;
            _dialogUserSign = userSign;
            _machineAppService = machineAppService;
            _projectOrderPackageSettingAppService = projectOrderPackageSettingAppService;
            _jsonSerializer = jsonSerializer;
            _objectMapper = objectMapper;
            _pageConfigurationAppService = pageConfigurationAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            // InitializeComponent creates and lays out the controls declared above. Until it
            // returns, those fields hold null, so any code that touches them must come after this
            // call.
            InitializeComponent();
            // SignPersonnelData has no initializer and is not set earlier in the constructor, so
            // this assignment depends on InitializeComponent having already created it. Moving
            // this line above that call would throw a NullReferenceException.
            SignPersonnelData.Text = " ";
        }
        /// <summary>
        /// newPageAgeCode and prePageAgeCode are private compile-time constants, so their values
        /// are inlined wherever this class uses them and cannot be changed at run time.
        /// </summary>
        private const string newPageAgeCode = "999";
        private const string prePageAgeCode = "B0000";
    }
}
