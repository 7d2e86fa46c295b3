/*
 * Runs the package-sorting screen, a DevExpress user control that ABP creates anew on each
 * resolve. The constructor stores the injected services, builds the designer controls and starts
 * the async Init. Init localizes captions and sets the manual or automatic scan mode from one
 * permission policy. It then loads the package setting and runs CheckAsync, signs out any
 * operators still recorded on machineDto, and opens the sign-in dialog through UserSignInOrOut,
 * which also opens the serial port named in that setting. Status text goes through Loading to
 * MsgLable, and timer1 blanks it 3.5 seconds after the latest call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.GraphicDisplay.Core;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Package;
using Fentavan.Package.OptimizationPackageDetails;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageStatisticss;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.Orders;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;
using static DevExpress.Utils.Svg.CommonSvgImages;
using DevExpress.XtraLayout.Utils;
using System.Dynamic;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Report.StimulsoftReports;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.AbnormalPartDetails;
using System.Drawing;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting
{
    /// <summary>
    /// 包裹分拣
    /// </summary>
    public partial class PackagingSorting : DevExpress.XtraEditors.XtraUserControl,ITransientDependency
    {
        /// <summary>
        /// Sign-in/sign-out dialog used by UserSignInOrOut; its result carries the new
        /// comma-separated operator list and a status message.
        /// </summary>
        private readonly UserSign _dialogUserSign;
        private readonly ManualScanDialog _dialog1;
        private readonly ILocalizationConfiguration L;
        private readonly IPackageAppService _packageAppService;
        private readonly IPackageDetailAppService _packageDetailAppService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IPackageSettingAppService _packageSettingAppService;
        private readonly IMachineAppService _machineAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        private readonly IJsonSerializer _jsonSerializer;
        private readonly IObjectMapper _objectMapper;
        private readonly MovePackage _dialog2;
        private readonly OrderQuery _dialog3;
        private readonly PackageLogRemarkDialog _packageLogRemarkDialog;
        private readonly IOrderAppService _orderAppService;
        private readonly IPackageInOutBoundsAppService _packageInOutBoundsAppService;
        private readonly IPackageStatisticssAppService _packageStatisticssAppService;
        private readonly Fentavan.ProductionScheduling.Operations.IOperationAppService _operationAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly ILabelPrintService _labelPrintService;
        private readonly IOptimizationPackageDetailsAppService _optimizationPackageDetailsAppService;
        private readonly IItemDetailEdgeAppService _itemDetailEdgeAppService;
        private readonly IProductionBatchDetailPartAppService _productionBatchDetailPartAppService;



        /// <summary>
        /// Machine record read after CheckAsync in both Init and UserSignInOrOut; its OperatePeople
        /// is overwritten after every sign dialog so it matches PersonValue.
        /// </summary>
        MachineDto machineDto;
        const string newPageAgeCode = "999";
        const string prePageAgeCode = "B0000";
        /// <summary>
        /// Holds the grid layout saved under "Package.PackagingSorting", which Init applies to
        /// gridView2; pageConfigurationDto2 holds "Package.PackagingSorting2" and goes to
        /// gridView1, so the numbering is crossed.
        /// </summary>
        private PageConfigurationDto pageConfigurationDto1;
        private PageConfigurationDto pageConfigurationDto2;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSignIn;
        private DevExpress.XtraBars.BarButtonItem btnSignOut;
        private DevExpress.XtraBars.BarButtonItem btnReset;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem PrinterSingleLabel;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        private DevExpress.XtraBars.BarButtonItem ImportCartonCSV;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Parent grid bound to PackageModel rows; PackageDetailGrid below is bound to
        /// PackageDetailModel rows, and Init gives both an empty typed list.
        /// </summary>
        private DevExpress.XtraGrid.GridControl PackageParentGird;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl PackageDetailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit ScanValue;
        private DevExpress.XtraEditors.SimpleButton btnScan;
        // The WPF host is a plain control here: under Mono, which has no WPF, a field of a WPF type stops the screen from loading (WpfRuntime).
        private System.Windows.Forms.Control elementHost;
        /// <summary>
        /// Looks up the WPF PackageView hosted in elementHost through WpfRuntime.ViewOf on every
        /// access, so the control holds no field of a WPF type; Init reads it only inside
        /// WpfRuntime.Run.
        /// </summary>
        private Fentavan.GraphicDisplay.Core.PackageView packageView1 => Fentavan.GraphicDisplay.Core.WpfRuntime.ViewOf<Fentavan.GraphicDisplay.Core.PackageView>(this.elementHost);
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelAreas;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelTotalCnt;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelOrderAccomplish;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelOrderNoAccomplish;
        private DevExpress.XtraLayout.SimpleLabelItem SignPersonnel;
        private DevExpress.XtraLayout.SimpleLabelItem SignPersonnelData;
        /// <summary>
        /// One-shot timer that blanks MsgLable; Loading restarts it with a 3500 ms interval on
        /// every call.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Serial port that UserSignInOrOut configures and opens from packageSetting.ComPort and
        /// packageSetting.Baudrate.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevExpress.XtraBars.BarButtonItem PrinterSingleList;
        private DevExpress.XtraBars.BarButtonItem barPrintMissingList;
        private DevExpress.XtraBars.BarButtonItem barAllList;
        private DevExpress.XtraLayout.SimpleLabelItem LabAllOrderCount;
        private DevExpress.XtraLayout.SimpleLabelItem LabUnScanCount;
        private DevExpress.XtraEditors.CheckEdit ManualScan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem MsgLable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        /// <summary>
        /// Scan-mode combo that Init refills with two items: index 0 is manual scan and index 1 is
        /// automatic scan.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comManualScan;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.SimpleLabelItem Areas;
        private DevExpress.XtraLayout.SimpleLabelItem UnScanCount;
        private DevExpress.XtraLayout.SimpleLabelItem TotalCnt;
        private DevExpress.XtraLayout.SimpleLabelItem OrderAccomplish;
        private DevExpress.XtraLayout.SimpleLabelItem OrderNoAccomplish;
        private DevExpress.XtraLayout.SimpleLabelItem AllOrderCount;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem ScanCode;
        private DevExpress.XtraLayout.LayoutControlItem ScanButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.SimpleLabelItem currSeqTxt;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelOrderId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Backed by the untyped _partModels field. The getter casts on each read, so it returns
        /// null until Init assigns a new Model3DGroup.
        /// </summary>
        public System.Windows.Media.Media3D.Model3DGroup PartModels { get => (System.Windows.Media.Media3D.Model3DGroup)_partModels; set => _partModels = value; }
        private Guid OptimizationPackageId { get; set; }

        /// <summary>
        /// Static, so it is shared by every instance even though the class is transient; each Init
        /// overwrites it with the value just fetched from the server.
        /// </summary>
        public static PackageSettingDto packageSetting { get; set; }

        public List<PackageDetailModel> packageDetailData { get; set; }
        /// <summary>
        /// 包裹信息
        /// </summary>
        public List<PackageModel> packageData { get; set; }
        private bool isPlay { get; set; }

        /// <summary>
        /// Static like packageSetting, so every instance of the control sees the same value.
        /// </summary>
        public static string MovePagecode { get; set; }

        public PackageModel selectPackageModel { get; set; }

        public Guid? CurrScanPackageId { get; set; }

        public string CurrScanOrderId { get; set; }

        /// <summary>
        /// 当前扫描包裹的备货类别
        /// </summary>
        public string CurrPACategory { get; set; }

        public string OrderId { get; set; } = "0000";
        private bool isRevokeScan { get; set; } = true;

        /// <summary>
        /// 是否显示扫描包裹明细。打包3 解码需求2 显示扫描包裹明细
        /// </summary>
        public bool IsShowPackageDetail { get; set; }

        private List<ItemDetailEdgeDto> Edges { get; set; }
        /// <summary>
        /// Palette of HTML hex colour strings, in the same "#RRGGBB" form that
        /// ColorTranslator.FromHtml reads in Loading.
        /// </summary>
        string[] BroadColor = new string[] { "#EF9A9A", "#F48FB1", "#CE93D8", "#B39DDB", "#9FA8DA", "#90CAF9", "#81D4FA",
            "#80CBC4", "#A5D6A7", "#C5E1A5", "#DCE775", "#FDD835", "#FFB300", "#FFCC80", "#FF5722",
            "#E57373", "#F06292", "#BA68C8", "#9575CD", "#7986CB", "#64B5F6", "#4FC3F7", "#4DB6AC",
            "#81C784", "#AED581", "#D4E157", "#FBC02D", "#FFA000", "#FFB74D", "#E64A19",
            "#EF5350", "#EC407A", "#AB47BC", "#7E57C2", "#5C6BC0", "#42A5F5", "#29B6F6",
            "#26A69A", "#66BB6A", "#9CCC65", "#CDDC39", "#F9A825", "#FF8F00", "#FFA726", "#D84315",
            "#F44336", "#E91E63", "#9C27B0", "#673AB7", "#3F51B5", "#2196F3", "#03A9F4",
            "#009688", "#4CAF50", "#8BC34A", "#C0CA33", "#F57F17", "#FB8C00", "#FF9800", "#EF6C00",
            "#E53935", "#1E88E5", "#039BE5", "#1976D2", "#0288D1", "#00897B", "#43A047",
            "#7CB342", "#AFB42B", "#689F38" };
        /// <summary>
        /// 缩放速度
        /// </summary>
        private float zoomSpeedFactor = 0.05f;
        private List<PackageDetailModel> LastPackageDetail { get; set; }
        public List<PackageDetailModel> packageDetailAllOrder { get; set; }
        /// <summary>
        /// Creates the dictionary on first access through ??= and stores it untyped in _upiPairs;
        /// every later access casts the stored object back, so all callers share one dictionary.
        /// </summary>
        private Dictionary<Guid, System.Windows.Media.Media3D.GeometryModel3D> _upiPair => (Dictionary<Guid, System.Windows.Media.Media3D.GeometryModel3D>)(_upiPairs ??= new Dictionary<Guid, System.Windows.Media.Media3D.GeometryModel3D>());
        // The 3D models are held untyped: under Mono, which has no WPF, a field of a WPF type stops the screen from loading (WpfRuntime).
        private object _partModels, _upiPairs;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IAbnormalPartDetailsAppService _abnormalPartDetailsAppService;

        /// <summary>
        /// All services are injected by the ABP container. Every field must be assigned before Init
        /// runs, because Init reads L and the services synchronously up to its first await.
        /// </summary>
        public PackagingSorting(ILocalizationConfiguration l
            , IAddDynamicButtonService addDynamicButtonService
            , IApplicationConfigurationProvider applicationConfigurationProvider
            , IPageConfigurationAppService pageConfigurationAppService
            , IPackageAppService packageAppService
            , IPackageDetailAppService packageDetailAppService
            , IStimulsoftReportAppService stimulsoftReportAppService
            , IPackageSettingAppService packageSettingAppService
            , IMachineAppService machineAppService
            , UserSign userSign
            , ManualScanDialog manualScanDialog
            , IObjectMapper objectMapper
            , IJsonSerializer jsonSerializer
            , MovePackage movePackage
            , OrderQuery packageQuery
            , PackageLogRemarkDialog packageLogRemarkDialog
            , IOrderAppService orderAppService
            , IPackageInOutBoundsAppService packageInOutBoundsAppService
            , IPackageStatisticssAppService packageStatisticssAppService
            , Fentavan.ProductionScheduling.Operations.IOperationAppService operation
            , IReportOutputLocalService reportOutputLocalService
            , ILabelPrintService labelPrintService
            , IOptimizationPackageDetailsAppService optimizationPackageDetailsAppService
            , IItemDetailEdgeAppService itemDetailEdgeAppService
            , IProductionBatchDetailPartAppService productionBatchDetailPartAppService
            , IAbnormalPartDetailsAppService abnormalPartDetailsAppService
            )
        {
            _addDynamicButtonService = addDynamicButtonService;
            _dialog1 = manualScanDialog;
            _dialog2 = movePackage;
            _dialog3 = packageQuery;
            _packageLogRemarkDialog = packageLogRemarkDialog;
            _objectMapper = objectMapper;
            _jsonSerializer = jsonSerializer;
            _dialogUserSign = userSign;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _machineAppService = machineAppService;
            _packageSettingAppService = packageSettingAppService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _packageDetailAppService = packageDetailAppService;
            _packageAppService = packageAppService;
            _orderAppService = orderAppService;
            _packageInOutBoundsAppService = packageInOutBoundsAppService;
            _packageStatisticssAppService = packageStatisticssAppService;
            _operationAppService = operation;
            _reportOutputLocalService = reportOutputLocalService;
            _labelPrintService = labelPrintService;
            _optimizationPackageDetailsAppService = optimizationPackageDetailsAppService;
            _itemDetailEdgeAppService = itemDetailEdgeAppService;
            _productionBatchDetailPartAppService = productionBatchDetailPartAppService;
            _abnormalPartDetailsAppService = abnormalPartDetailsAppService;
            this.L = l;

            // The designer controls must exist before Init, which writes captions, items and
            // visibility to them straight away.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// async void, started from the constructor right after InitializeComponent. The
        /// constructor returns at the first await, and nothing can observe exceptions from here.
        /// Anything thrown inside the main try block is shown to the operator. The two
        /// page-configuration loads below have their own try block.
        /// </summary>
        private async void Init()
        {

            // PartModels is created before DataContext is set, so the WPF package view binds to a
            // non-null model group from the start. Both are WPF objects, made only where WPF runs.
            Fentavan.GraphicDisplay.Core.WpfRuntime.Run(() =>
            {
                PartModels = new System.Windows.Media.Media3D.Model3DGroup();
                // Makes the WPF view bind against this control's public properties, such as
                // PartModels.
                packageView1.DataContext = this;
            });
            // Captions come from the localization keys; only the UPI field label is a fixed
            // string.
            ManualScan.Text = L["iShare::OMS:ManualScan"];
            PrinterSingleList.Caption = L["Package::OMSClient:PrinterSingleListText"];
            barAllList.Caption = L["Package::OMSClient:PrinterAllListText"];
            toolStripMenuItem2.Text = L["Package::OMSClient:ScanText"];
            toolStripMenuItem3.Text = L["Package::OMSClient:RevocationScanText"];
            toolStripMenuItem4.Text = L["Package::OMSClient:PrinterText"];
            SignPersonnel.Text = L["Package::OMSClient:SignPersonnel"];
            btnSignIn.Caption = L["Package::OMSClient:Sign"];
            btnSignOut.Caption = L["Package::OMSClient:SignOut"];
            btnReset.Caption = L["Package::OMSClient:Reset"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            ScanCode.Text = "Upi";
            barPrintMissingList.Caption = L["Package::OMSClient:MissingParts"];
            PrinterSingleLabel.Caption = L["Package::OMSClient:PrinterSingleLabelText"];
            ImportCartonCSV.Caption = L["Package::ImportCartonCSV"];
            btnQuery.Caption = L["Package::OMSClient:Query"];
            LabUnScanCount.Text = L["Package::LabUnScanCount"];
            UnScanCount.Text = " ";
            LabAllOrderCount.Text = L["Package::LabAllOrderCount"];
            AllOrderCount.Text = " ";
            // Formats the localized template with a single space as its argument. Other value
            // labels are also set to " " rather than left empty.
            simpleLabelOrderId.Text = string.Format(L["Package::OrderIdText"], " ");
            simpleLabelAreas.Text = L["Package::AreasOrderId"];
            Areas.Text = " ";
            simpleLabelOrderAccomplish.Text = L["Package::OrderAccomplish"];
            OrderAccomplish.Text = " ";
            simpleLabelOrderNoAccomplish.Text = L["Package::OrderNoAccomplish"];
            OrderNoAccomplish.Text = " ";
            simpleLabelTotalCnt.Text = L["Package::OrderTotalCnt"];
            TotalCnt.Text = " ";
            currSeqTxt.Text = string.Format(L["Package::CurrSequenceNo"], " ");
            barSubItemLayout.Caption = L["iShare::CustomizeLayout"];
            btnSignIn.InitImageAndLanguage("Package::OMSClient:Sign", L);
            btnSignOut.InitImageAndLanguage("Package::OMSClient:SignOut", L);
            btnReset.InitImageAndLanguage("Package::OMSClient:Reset", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barPrintMissingList.InitImageAndLanguage("Package::OMSClient:MissingParts", L);
            PrinterSingleLabel.InitImageAndLanguage("Package::OMSClient:PrinterSingleLabelText", L);
            ImportCartonCSV.InitImageAndLanguage("Package::ImportCartonCSV", L);
            btnQuery.InitImageAndLanguage("Package::OMSClient:Query", L);
            PrinterSingleList.InitImageAndLanguage("Package::OMSClient:PrinterSingleListText", L);
            barAllList.InitImageAndLanguage("Package::OMSClient:PrinterAllListText", L);

            // The scan button uses the same manual-scan key as the first combo item.
            btnScan.InitImageAndLanguage("Package::FMS:ManualScan", L);

            // Clearing first keeps the combo at exactly two items even if Init's items were
            // already present.
            comManualScan.Properties.Items.Clear();
            comManualScan.Properties.Items.Add(L["Package::FMS:ManualScan"]);
            comManualScan.Properties.Items.Add(L["Package::FMS:AutoScan"]);
            // Granted "Package.PAScan.ManualScan" selects index 0, manual; otherwise index 1,
            // automatic.
            comManualScan.SelectedIndex = (await _applicationConfigurationProvider
                .IsGrantedPolicyAsync("Package.PAScan.ManualScan")) ? 0 : 1;

            // The same policy also drives the checkbox, the context-menu scan item and the scan
            // button's visibility; each line queries the provider again.
            ManualScan.Checked = (await _applicationConfigurationProvider
                .IsGrantedPolicyAsync("Package.PAScan.ManualScan"));
            toolStripMenuItem2.Enabled = (await _applicationConfigurationProvider
                .IsGrantedPolicyAsync("Package.PAScan.ManualScan"));
            ScanButton.Visibility = (await _applicationConfigurationProvider
                .IsGrantedPolicyAsync("Package.PAScan.ManualScan")) ? LayoutVisibility.Always : LayoutVisibility.Never;

            // Adds the configured custom buttons for the page key to ribbonPage1, tied to the
            // detail view gridView2.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("Package.PackagingSorting", this.ribbonPage1, this.gridView2);//添加自定义按钮
            gridView2.OptionsReadOnly();
            try
            {
                // Must be loaded before UserSignInOrOut, which reads the port name and baud rate
                // from it.
                packageSetting = await _packageSettingAppService.GetAsync();
                // A failed check returns from Init itself. The page-layout loading and the focus
                // call at the end are then skipped too, not just the rest of this block.
                if (!(await CheckAsync(false))) return;

                // Strips leading and trailing commas: ",A,B," becomes "A,B". An empty or null
                // value becomes a single space.
                PersonValue = string.IsNullOrEmpty(machineDto.OperatePeople) ? " " : machineDto.OperatePeople.Trim(',');

                if (!string.IsNullOrEmpty(machineDto.OperatePeople))
                {
                    try
                    {
                        // Turns "A,B" into ["A", "B"] for the batch call.
                        var operPersons = PersonValue.Split(',').ToList();
                        //签退//批次签退
                        var result = await this._machineAppService.UpdateMachineProcedureBatchSignOutAsync(machineId, workGroupId, operPersons);
                        // A null result counts as failure: a message is shown and PersonValue
                        // keeps the old names, so the sign dialog below receives them.
                        if (result == null)
                        {
                            MessageBox.Show(L["Package::DataScan:SignOutfail"]);
                        }
                        else
                            PersonValue = " "; //之前没有签退成功的强行清空
                    }
                    catch (Exception ex)
                    {
                        // Own catch, so a sign-out error still lets the grids be reset and the
                        // sign dialog open.
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
                else
                    PersonValue = " ";

                // Shows either the space placeholder or the names left after a failed sign-out.
                SignPersonnelData.Text = PersonValue;


                // Empty typed lists give both grids a data source before any package is scanned.
                PackageDetailGrid.DataSource = new List<PackageDetailModel>();
                PackageParentGird.DataSource = new List<PackageModel>();

                // Opens the sign-in dialog. The same call may also open the serial port for the
                // scanner settings.
                await UserSignInOrOut("SIGN");

            }
            catch (Exception ex)
            {
                // Errors from settings, check or sign-in are shown here; the page-configuration
                // loads below still run.
                MessageBox.Show(ex.Message);
            }
            try
            {
                // Two separate saved layouts, one per grid view; if either call throws, the
                // remaining DTO fields stay unset.
                pageConfigurationDto1 = await _pageConfigurationAppService.GetPageConfigAsync("Package.PackagingSorting");
                pageConfigurationDto2 = await _pageConfigurationAppService.GetPageConfigAsync("Package.PackagingSorting2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The null-conditional keeps a missing configuration from throwing here; the null
            // Config is passed on to LoadLayoutString.
            this.gridView2.LoadLayoutString(pageConfigurationDto1?.Config);
            this.gridView1.LoadLayoutString(pageConfigurationDto2?.Config);
            // Puts input focus in the UPI text box.
            ScanValue.Focus();
        }


        /// <summary>
        /// Runs the sign dialog for operationType ("SIGN" from Init, "SIGNOUT" tested below),
        /// stores the returned operator list, and on sign-out saves the loaded package details. It
        /// then opens the serial port if it is configured and not yet open.
        /// </summary>
        private async Task UserSignInOrOut(string operationType)
        {
            // Clears the status label before the check; isShow true resets its text and colours.
            Loading(true);
            if (!await CheckAsync(false))
            {
                // On a failed check the dialog and port setup are skipped; timer1 still blanks the
                // label 3.5 s later.
                return;
            }
            Loading(false);
            // Passes the current operator list and the port settings, so packageSetting must
            // already be loaded.
            var signInOrOutModel = await _dialogUserSign.UserSignInOrOut(operationType, machineDto.MDCode, machineDto.Id, workGroupId,
                PersonValue, packageSetting.ComPort, packageSetting.Baudrate);
            // Updates both copies so the next call, and the label below, use the dialog's list.
            machineDto.OperatePeople = signInOrOutModel.PersonValue;
            PersonValue = signInOrOutModel.PersonValue;
            // Shows the dialog's message in green on a light background, the default msgType -1.
            Loading(false, signInOrOutModel.ReturnMes);
            this.SignPersonnelData.Text = string.IsNullOrEmpty(signInOrOutModel.PersonValue) ? " " : signInOrOutModel.PersonValue.Trim(',');
            // On sign-out with details loaded, saves them through UpdatePackageDetailDataAsync.
            // Any error is swallowed so sign-out and port setup still finish.
            if (operationType == "SIGNOUT" && packageDetailData != null)
            {
                try
                {
                    await UpdatePackageDetailDataAsync(packageDetailData, false, false);
                }
                catch
                {
                }
            }
            // Opens only when both settings are non-blank and the port is closed, so repeated sign
            // calls do not reopen an open port.
            if (!string.IsNullOrWhiteSpace(packageSetting.ComPort) && !string.IsNullOrWhiteSpace(packageSetting.Baudrate) && !serialPort1.IsOpen)
            {
                try
                {
                    //声明串口
                    serialPort1.PortName = packageSetting.ComPort;
                    //串口波特率
                    serialPort1.BaudRate = int.Parse(packageSetting.Baudrate);
                    // 1024 * 512 = 524288 bytes. SerialPort rejects buffer-size changes on an open
                    // port, so this must come before Open.
                    serialPort1.ReadBufferSize = 1024 * 512;//最大512K
                    serialPort1.RtsEnable = true;//获取或设置一个值，该值在串行通信中启用请求发送 (RTS) 信号行。
                    serialPort1.DtrEnable = true;//获取或设置一个值，该值在串行通信中启用数据终端就绪 (DTR) 信号行。
                    serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    serialPort1.Parity = System.IO.Ports.Parity.None;//设置奇偶校验检查协议。
                    serialPort1.Handshake = System.IO.Ports.Handshake.None;//设置串行端口数据握手协议。
                    serialPort1.DataBits = 8;//获取或设置标准数据位长度。
                    serialPort1.WriteTimeout = 1000;//获取或设置一个值，该值指定写操作超时之前所经历的毫秒数。
                    // After Open, DiscardInBuffer drops any bytes already received, so reads start
                    // from fresh input.
                    serialPort1.Open();
                    serialPort1.DiscardInBuffer();
                    // Reads wait at most 1000 ms before timing out.
                    serialPort1.ReadTimeout = 1000;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Reached on a non-numeric baud rate (int.Parse throws) or a failed Open.
                    // Closing leaves IsOpen false, so the next sign call tries again.
                    serialPort1.Close();
                }
            }
        }



        /// <summary>
        /// 加载页面加载中。。。
        /// </summary>
        /// <param name="isShow"></param>
        /// <param name="msg">加载中显示的信息</param>        
        /// <param name="msgType">-1 灰色，无进度, 0 橘红色，有进度, 1 黑色，有进度</param>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            // Restarting on every call measures 3.5 s from the latest message: calls at 0 s and 2
            // s clear the label at 5.5 s.
            timer1.Stop();
            timer1.Interval = 3500;
            timer1.Start();
            // isShow true blanks the label and resets transparent background and green text before
            // any new message is applied.
            if (isShow)
            {
                MsgLable.Text = " ";
                MsgLable.PaintAppearanceItemCaption.BackColor = Color.Transparent;
                MsgLable.PaintAppearanceItemCaption.ForeColor = Color.Green;
            }
            // A blank msg leaves the text as it was. A msgType other than -1, 0 or 1 changes the
            // text but keeps the previous colours.
            if (!string.IsNullOrWhiteSpace(msg))
            {
                MsgLable.Text = msg;
                if (msgType == -1)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = Color.Green;
                }
                else if (msgType == 0)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = ColorTranslator.FromHtml("#FF8E32");
                }
                else if (msgType == 1)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Stops the timer first so it fires once per Loading call, then restores the blank,
        /// transparent, green label.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            MsgLable.Text = " ";
            MsgLable.PaintAppearanceItemCaption.BackColor = Color.Transparent;
            MsgLable.PaintAppearanceItemCaption.ForeColor = Color.Green;
        }
    }


}
