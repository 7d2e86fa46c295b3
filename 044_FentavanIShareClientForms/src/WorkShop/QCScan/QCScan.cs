/*
 * Runs a quality-check scanning screen on a DevExpress user control. The constructor stores the
 * injected services, builds the designer controls and then starts the async initialisation without
 * waiting for it. Initialisation localises captions and shows, hides or disables buttons and menu
 * items by granted policy. It loads the saved grid layout and validates the station through
 * CheckAsync, which fills the shared setting, machine, work group and machine id state that later
 * steps read. Once validated, people still recorded on the machine are signed out, staged local
 * work-order details are sent to the server and cleared, and the cached hole-preview values and
 * drawing language are loaded.
 */
using Fentavan.Utility.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.QCScan.ViewModels;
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
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.Orders;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
namespace Fentavan.iShare.Client.Forms.WorkShop.QCScan
{
    public partial class QCScan : XtraUserControl, ITransientDependency
    {

        /// <summary>
        /// Comma-separated text of the signed-in personnel, shown in the sign label and passed to
        /// the station check. It holds a single space rather than an empty string when nobody is
        /// signed. Being static, one value is shared by every instance of this control.
        /// </summary>
        public static string personValue { get; set; }
        private List<WorkOrderDetailModel> orderWorkOrderDetailData { get; set; }//union后的表格数据
        private List<WorkOrderDetailModel> saveWorkOrderDetail { get; set; }//保存在本地的数据
        private List<OrderClassification> batchWorkOrderClassification { get; set; }//订单分类数据
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localisation lookup indexed by resource key, for example L["Package::Confirm"], used for
        /// every caption and message on this screen.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IWorkOrderAppService _workOrderAppService;
        private readonly IWorkOrderDetailAppService _workOrderDrtailAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IPrintLabelService _printHandle;
        private readonly IScanLabelService _scanCommon;
        private readonly IOrderForOrderPoolAppService _orderAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IOperationAppService _operationAppService;
        private readonly IMachineAppService _machineAppService;
        private readonly UserSign _dialogUserSign;
        private readonly BatchSortscanQuery _dialogBatchSortscanQuery;
        private readonly OrderSortscanQuery _dialogOrderSortscanQuery;
        private bool isSuccess { get; set; }
        private bool isPlay { get; set; }
        private readonly InputScanNumberDialog _inputScanNumberDialog;
        /// <summary>
        /// Null until the first successful CheckAsync; each check passes the current value in and
        /// replaces it with the setting the check returns.
        /// </summary>
        private ProductionSchedulingSettingDto productionSchedulingSettingDto;
        /// <summary>
        /// Machine of the current station, replaced on each successful CheckAsync. Its
        /// OperatePeople text drives the sign-out done during initialisation.
        /// </summary>
        private MachineDto machineDto;
        private OperationDto operationDto;
        private IJsonSerializer _jsonSerializer;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private List<ItemDetailEdgeDto> Edges { get; set; }
        /// <summary>
        /// The three static hole-preview values are read from the first entry of the hole-preview
        /// cache file during initialisation. If that file is empty they keep their previous values,
        /// which are null on first use.
        /// </summary>
        public static String HolebitmapURL { get; set; }
        public static Boolean? IsPXM { get; set; }
        public static String StandardMachineName { get; set; }
        private readonly IItemDetailInformationAppService _itemDetailInformationAppService;
        private readonly IItemDetailEdgeAppService _itemDetailEdgeAppService;
        private readonly IPackageAppService _packageAppService;
        private ScanCodeType scanCodeTypeOrder = ScanCodeType.OrderId;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridOrderData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraGrid.GridControl gridOrderWorkOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraEditors.TextEdit OrderEdit;
        private DevExpress.XtraEditors.SimpleButton Scan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SimpleLabelItem LabelBatchSignPersonnel;
        private DevExpress.XtraLayout.SimpleLabelItem LabelBatchNotScanCount;
        private DevExpress.XtraLayout.SimpleLabelItem LabelBatchSignPersonnelValue;
        private DevExpress.XtraLayout.SimpleLabelItem LabelOrderNotScanCountValue;
        private DevExpress.XtraLayout.SimpleLabelItem LabelBatchScanCount;
        private DevExpress.XtraLayout.SimpleLabelItem LabelOrderScanCountValue;
        private DevExpress.XtraLayout.SimpleLabelItem LabelBatchBoardCount;
        private DevExpress.XtraLayout.SimpleLabelItem LabelOrderBoardCountValue;
        private Timer timer1;
        private SerialPort serialPort1;
        private readonly MemoryStream _serialBuffer = new MemoryStream();
        private readonly object _bufferLock = new object();
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sacnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem revocationScanToolStripMenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSignIn;
        private DevExpress.XtraBars.BarButtonItem btnSignOut;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem SignIn;
        private DevExpress.XtraBars.BarButtonItem SignOut;
        private DevExpress.XtraBars.BarButtonItem Confirm;
        private DevExpress.XtraBars.BarButtonItem RevokeBacth;
        private DevExpress.XtraBars.BarButtonItem ReSet;
        private DevExpress.XtraBars.BarButtonItem Query;
        private DevExpress.XtraBars.BarButtonItem Layout;
        private DevExpress.XtraBars.BarButtonItem LayoutRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private System.Windows.Forms.ToolStripMenuItem patchingplatelabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printplatelistToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SimpleLabelItem CncBarcode1Lable;
        private DevExpress.XtraLayout.SimpleLabelItem SpecialProcessLab;
        private DevExpress.XtraLayout.SimpleLabelItem LableMatgrid;
        private DevExpress.XtraLayout.SimpleLabelItem PlanNoLab;
        private DevExpress.XtraLayout.SimpleLabelItem DetailNameLab;
        private DevExpress.XtraLayout.SimpleLabelItem MatnameLab;
        private DevExpress.XtraLayout.SimpleLabelItem SizeLab;
        private DevExpress.XtraLayout.SimpleLabelItem Prfid1Lab;
        private DevExpress.XtraLayout.SimpleLabelItem Prfid2Lab;
        private DevExpress.XtraLayout.SimpleLabelItem Prfid3Lab;
        private DevExpress.XtraLayout.SimpleLabelItem Prfid4Lab;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.SimpleLabelItem BatchLabelMsg;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;

        /// <summary>
        /// Set at the end of initialisation from the current culture name; until then it holds the
        /// enum's default value.
        /// </summary>
        private LanguagesType _languagesType;

        private float zoomSpeedFactor = 0.05f;
        private const byte CR = 0x0D; // Carriage Return
        private const byte LF = 0x0A; // Line Feed

        /// <summary>
        /// Receives every service and dialog through dependency injection; the class is registered
        /// as transient, so each resolve yields a fresh control.
        /// </summary>
        public QCScan(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IJsonSerializer jsonSerializer,
            IWorkOrderDetailAppService workOrderDetailAppService,
            BatchSortscanQuery dialogBatchSortscanQuery,
            OrderSortscanQuery dialogOrderSortscanQuery,
            InputScanNumberDialog inputScanNumberDialog,
            IWorkOrderAppService workOrderAppService,
            IProductionBatchAppService productionBatchAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IOrderForOrderPoolAppService orderAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPrintLabelService printHandle,
            IOperationAppService operationAppService,
            IScanLabelService scanCommon,
            UserSign dialogUserSign,
            IMachineAppService machineAppService,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            IItemDetailInformationAppService itemDetailInformationAppService,
            IItemDetailEdgeAppService itemDetailEdgeAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IPackageAppService packageAppService)
        {
            _packageAppService = packageAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _itemDetailEdgeAppService = itemDetailEdgeAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _itemDetailInformationAppService = itemDetailInformationAppService;
            _jsonSerializer = jsonSerializer;
            _inputScanNumberDialog = inputScanNumberDialog;
            _workOrderDrtailAppService = workOrderDetailAppService;
            _operationAppService = operationAppService;
            _objectMapper = objectMapper;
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
            // Must run before InitBind, because InitBind writes captions and visibility to
            // controls that only exist once the designer code has created them.
            InitializeComponent();

            // InitBind is async void, so it runs synchronously only up to its first await (adding
            // the dynamic ribbon buttons). The constructor then returns, and the remaining steps
            // continue later on the UI thread.
            InitBind();
        }

        /// <summary>
        /// Initialises the screen in a fixed order: captions, permission-based visibility, grid
        /// layout, station validation, sign-out of leftover personnel, the sign step, staged-data
        /// flush, hole-preview cache and drawing language. Each later step relies on machineDto and
        /// the parsed ids set by the validation step.
        /// </summary>
        private async void InitBind()
        {
            #region Lanauge
            SignIn.Caption = L["Package::OMSClient:Sign"];
            SignOut.Caption = L["Package::OMSClient:SignOut"];
            Layout.Caption = L["iShare::Permission:Layout"];
            LayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            Query.Caption = L["Package::OMSClient:Query"];
            ReSet.Caption = L["Package::OMSClient:Reset"];
            Scan.InitImageAndLanguage("Package::FMS:ManualScan", L);
            Confirm.Caption = L["Package::Confirm"];
            RevokeBacth.Caption = L["Package::DataScan:RevokeWonoText"];
            LabelBatchNotScanCount.Text = L["Package::OMSClient:NotScanCount"];
            LabelBatchScanCount.Text = L["Package::OMSClient:ScanCount"];
            LabelBatchBoardCount.Text = L["Package::OMSClient:BoardCount"];
            LabelBatchSignPersonnel.Text = L["Package::OMSClient:SignPersonnel"];
            sacnToolStripMenuItem.Text = L["Package::OMSClient:ScanText"];
            revocationScanToolStripMenuItem.Text = L["Package::OMSClient:RevocationScanText"];
            patchingplatelabelToolStripMenuItem.Text = L["Package::DataScan:Patchingplatelabel"];
            printplatelistToolStripMenuItem.Text = L["Package::DataScan:Printplatelist"];
            barSubItemLayout.Caption = L["iShare::CustomizeLayout"];//添加布局自定义
            // Detail labels start blank with a single space; only the special-process caption
            // label gets localised text here.
            PlanNoLab.Text = " ";
            DetailNameLab.Text = " ";
            MatnameLab.Text = " ";
            SizeLab.Text = " ";
            Prfid1Lab.Text = " ";
            Prfid2Lab.Text = " ";
            Prfid3Lab.Text = " ";
            Prfid4Lab.Text = " ";
            SpecialProcessLab.Text = " ";
            LableMatgrid.Text = " ";
            CncBarcode1Lable.Text = L["Package::SpecialProcessText"];

            SignIn.InitImageAndLanguage("Package::OMSClient:Sign", L);
            SignOut.InitImageAndLanguage("Package::OMSClient:SignOut", L);
            Layout.InitImageAndLanguage("iShare::Permission:Layout", L);
            LayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            Query.InitImageAndLanguage("Package::OMSClient:Query", L);
            ReSet.InitImageAndLanguage("Package::OMSClient:Reset", L);
            Confirm.InitImageAndLanguage("Package::Confirm", L);
            RevokeBacth.InitImageAndLanguage("Package::DataScan:RevokeWonoText", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            // First await in InitBind; everything above it runs before the constructor returns.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            #endregion
            // Each policy is checked one after another. A granted policy makes the item Always
            // visible, otherwise Never. The Scan button is enabled or disabled instead of hidden,
            // and both print menu items depend on the same "WorkShop.QCScan.Print" policy.
            LayoutRestore.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.LayoutStore") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//添加权限
            Layout.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.Layout") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//添加权限
            SignIn.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.Signin") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//添加权限
            SignOut.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.Signout") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//添加权限
            Query.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.BatchQuery") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//添加权限
            ReSet.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.BatchReset") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//添加权限
            Scan.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.BatchScan");//添加权限
            Confirm.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.BatchConfirm") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//添加确认按钮权限
            RevokeBacth.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.CancelBatch") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//添加撤销按钮权限
            patchingplatelabelToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.Print");//添加权限
            printplatelistToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.Print");//添加权限
            // Paired with the Loading(false, ...) calls in the validation failure path, the catch
            // block and the end of this method.
            Loading(true, null);
            try
            {
                // Binds an empty list of QCWorkOrderListModel so the grid starts with no rows
                // before the stored layout is applied.
                gridOrderWorkOrderList.DataSource = new List<QCWorkOrderListModel>();
                // The stored page configuration for "WorkShop.QCScan" carries the layout string
                // that the work order grid view restores.
                var pageConfiguration = await _pageConfigurationAppService.GetPageConfigAsync("WorkShop.QCScan");
                //加载布局
                gridView3.LoadLayoutString(pageConfiguration.Config);
                //控制列的显隐性
                var columns = gridView3.Columns.ToList();
                //找到名称
                columns.ForEach(item => item.Caption = L["ProductionScheduling::" + item.FieldName]);
                // Only the IsUploadPictures column is changed. Its text is hidden and replaced by
                // one always-visible glyph button labelled with the download caption, whose clicks
                // go to RepositoryItemButtonEdit_ButtonClick. AllowEdit is switched on so the
                // in-place editor can activate and raise ButtonClick.
                foreach (GridColumn item in columns)
                {
                    RepositoryItemButtonEdit DownloadItemButtonEdit;
                    if (item.FieldName == "IsUploadPictures")
                    {//下载按钮
                        DownloadItemButtonEdit = new RepositoryItemButtonEdit();
                        DownloadItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                        DownloadItemButtonEdit.ButtonClick += RepositoryItemButtonEdit_ButtonClick;
                        DownloadItemButtonEdit.Buttons[0].Caption = L["ProductionScheduling::Download"];
                        DownloadItemButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                        DownloadItemButtonEdit.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        item.OptionsColumn.AllowEdit = true;
                        item.ColumnEdit = DownloadItemButtonEdit;
                        item.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
                    }
                }
                //判断当前工位是否配置并可用
                var validate = await CheckAsync(false);
                // Validation skips the sign-in requirement because nobody is signed in yet. On
                // failure CheckAsync has already shown its message through Loading, and this
                // return leaves the method early, so the final Loading(false, null) and the focus
                // call do not run.
                if (!validate)
                {
                    return;
                }
                // Trim removes only leading and trailing commas, so ",A,B," becomes "A,B". A null
                // or empty OperatePeople becomes a single space.
                personValue = string.IsNullOrEmpty(machineDto.OperatePeople) ? " " : machineDto.OperatePeople.Trim(',');
                // People still recorded on the machine are signed out on open. The trimmed text is
                // split into names and sent with the machine and work group ids. A null result
                // shows the sign-out failure message and leaves personValue unchanged; a non-null
                // result resets it to a single space.
                if (!string.IsNullOrEmpty(machineDto.OperatePeople))
                {
                    try
                    {
                        var userTexts = personValue.Split(',').ToList();
                        var machine = await _machineAppService.UpdateMachineProcedureBatchSignOutAsync(machineId, workGroupId, userTexts);
                        if (machine == null)
                        {
                            XtraMessageBox.Show(L["Package::DataScan:SignOutfail"]);
                        }
                        else
                        {
                            personValue = " ";
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing sign-out call only shows its message; initialisation
                        // continues, and personValue keeps the names that were read from the
                        // machine.
                        XtraMessageBox.Show(ex.Message.ToString());
                    }
                }
                else
                {
                    personValue = " ";
                }
                LabelBatchSignPersonnelValue.Text = personValue;
                // These menu items are set only after validation passes, so a failed validation
                // leaves them with their designer visibility.
                sacnToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.BatchScan");
                revocationScanToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.QCScan.BatchScan");

                // Called with "SIGN" after the leftover personnel have been handled and the sign
                // label updated.
                await UserSignInOrOut("SIGN");

                // The staging directory and file are created when missing. A new file gets an
                // empty JSON array, so later reads deserialise to an empty list rather than
                // failing on empty text.
                if (!Directory.Exists(baseDir))
                {
                    Directory.CreateDirectory(baseDir);
                }
                if (!File.Exists(filePath))
                {
                    File.Create(filePath).Close();
                    List<WorkOrderDetailModel> data = new List<WorkOrderDetailModel>();

                    using (StreamWriter sw = File.CreateText(filePath))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        serializer.Serialize(sw, data);
                    }
                }
                else
                {
                    // Staged work-order details from an earlier session are sent with the current
                    // machine. The file is then overwritten with an empty list, so a later start
                    // does not send the same entries again. An empty file or an empty list skips
                    // both steps.
                    var content_save = FileHelper.ReadFile(filePath);
                    if (!string.IsNullOrEmpty(content_save))
                    {//如果当前工位的暂存数据不为空需要跟新工位加工订单加工单元
                        var list = _jsonSerializer.Deserialize<List<WorkOrderDetailModel>>(content_save);
                        if ((list ?? new List<WorkOrderDetailModel>()).Count > 0)
                        {
                            await _scanCommon.UpdateWorkOrderDetailDataAsync(list, machineDto);//处理和相应的工位时间和班被关联
                            FileHelper.WriteFile(_jsonSerializer.Serialize(new List<WorkOrderDetailModel>(), true, false), filePath);
                        }
                    }
                }
                //初始化 手图数据
                if (!File.Exists(_dataBaseFile))
                {
                    File.Create(_dataBaseFile).Close();
                }
                // Only the first entry of the hole-preview cache is used. An empty file, including
                // one just created above, leaves the static hole-preview values untouched.
                var content = FileHelper.ReadFile(_dataBaseFile);
                if (!string.IsNullOrEmpty(content))
                {
                    var data = _jsonSerializer.Deserialize<List<HolePreviewModel>>(content);
                    HolebitmapURL = data.FirstOrDefault()?.FilePath;
                    IsPXM = data.FirstOrDefault()?.IsPXM;
                    StandardMachineName = data.FirstOrDefault()?.StandardMachineName;
                }

                // Maps the application's current culture name to the language used for drawings.
                var culture = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                _languagesType = culture.CurrentCulture.CultureName.GetDrawingLanguage();

            }
            catch (Exception ex)
            {
                // Any exception inside the try block is reported through Loading with its message,
                // and execution then falls through to the closing Loading call below.
                Loading(false, ex.Message);
            }
            // Runs after both a successful run and a caught exception, but not after the early
            // return on failed validation.
            Loading(false, null);
            // Puts focus in the order text box so the next typed or scanned code goes into it.
            OrderEdit.Focus();
        }

        /// <summary>
        /// Delegates the station check for the QC setting type to the scan service, passing the
        /// current setting, machine and personnel text plus whether sign-in must be checked. On
        /// failure it shows the service's message through Loading, returns false and leaves every
        /// field unchanged. On success it stores Data as the setting and SecondData as the machine,
        /// then parses the QC setting's WorkGroupCode and Machine strings into the work group and
        /// machine ids. Guid.Parse throws FormatException for text that is not a GUID, and the
        /// exception reaches the caller.
        /// </summary>
        private async Task<bool> CheckAsync(bool isCheckSign = true)
        {
            var result = await _scanCommon.CheckAsync(productionSchedulingSettingDto, machineDto, SchedulingSettingType.QC, personValue, isCheckSign);
            if (!result.Success)
            {
                Loading(false, result.Msg);
                return false;
            }
            productionSchedulingSettingDto = result.Data;
            machineDto = result.SecondData;
            workGroupId = Guid.Parse(productionSchedulingSettingDto?.QCSettingDto.WorkGroupCode);
            machineId = Guid.Parse(productionSchedulingSettingDto?.QCSettingDto.Machine);
            return true;
        }
    }
}
