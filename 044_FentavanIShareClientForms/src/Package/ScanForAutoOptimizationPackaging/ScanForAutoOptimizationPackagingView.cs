/*
 * Drives a packaging scan screen. The constructor stores the injected services and dialogs, builds
 * the designer controls, and then starts Init. Init loads the current user, sets the localized
 * captions, and shows or hides the revoke and move commands according to permission policies. It
 * then loads the package settings and scan rules and, if CheckAsync(false) passes, makes sure a
 * local JSON file exists. Any detail records left in that file are sent through
 * UpdatePackageDetailDataAsync, and the file is then emptied. BindPicData turns a set of package
 * details into one drawn picture per shelf for gridControl2, looking up the owning package in
 * package_VMList, which must already be filled.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Fentavan.Utility.IO;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting.Managers;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.WorkShop;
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
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Report.StimulsoftReports;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.Orders;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    public partial class ScanForAutoOptimizationPackagingView : XtraUserControl, ITransientDependency
    {
        public PackageViewModel selectPackageModel { get; set; }
        /// <summary>
        /// Localization lookup used to set every caption in Init; it is also passed to
        /// InitImageAndLanguage and to PackageManager.SvgDraw so the drawn pictures are localized
        /// too.
        /// </summary>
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
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService1;
        private readonly IWorkOrderAppService _workOrderAppService;
        public Hole _form;
        public ShowPackagingDistributionDiagramDialog _packagingDistributionform;
        /// <summary>
        /// The dialogs are injected once through the constructor and kept for the life of the
        /// control rather than created per use.
        /// </summary>
        private readonly UserSign _dialogUserSign;
        private readonly ManualScanDialog _dialog1;
        private readonly MovePackage _dialog2;
        private readonly PackageQuery _dialog3;
        private readonly PackageLogRemarkDialog _packageLogRemarkDialog;
        /// <summary>
        ///  扫描数据
        /// </summary>
        TaskPackageDetailList taskPackageDetailCompleteList;
        ///<summary>
        ///未完成扫描数据
        ///</summary>
        TaskPackageDetailList taskPackageDetailInCompleteList;
        /// <summary>
        /// Holds the per-shelf pictures bound to gridControl2. Init and every BindPicData call
        /// replace it with a new instance, so the grid is always rebound to a fresh BindingList
        /// instead of one that is cleared in place.
        /// </summary>
        TaskPackagePicList taskPackagePicCompleteList;
        TaskPackageList taskPackageList;
        TaskPackageList taskOriginalPackageList;
        /// <summary>
        /// package_VMList is searched by BindPicData to find the package that owns a set of
        /// details; if it is null or lacks that package, no picture list is built.
        /// </summary>
        List<PackageDetailViewModel> packageDetail_VMList;
        List<PackageViewModel> package_VMList;
        private List<PackageDetailViewModel> saveWorkOrderDetail { get; set; }
        public List<PackageDetailViewModel> packageDetailAllOrder { get; set; }
        const string newPageAgeCode = "999";
        /// <summary>
        /// A package whose PackageCode contains this text gets an empty picture list in BindPicData
        /// instead of drawn shelves.
        /// </summary>
        const string prePageAgeCode = "B0000";

        /// <summary>
        /// Static, so the value is shared by every instance of this view in the process.
        /// </summary>
        public static string MovePagecode { get; set; } = "";

        public Guid? CurrScanPackageId { get; set; } = null;

        public string CurrScanOrderId { get; set; }
        public string CurrPACategory { get; set; }
        public bool IsShowPackageDetail { get; set; }

        /// <summary>
        /// Static and overwritten by each instance's Init, so the setting loaded most recently
        /// applies to all instances.
        /// </summary>
        public static PackageSettingDto packageSetting { get; set; }
        /// <summary>
        /// Filled by GetScanRule during Init, after packageSetting has been loaded.
        /// </summary>
        public List<string> scanRules { get; set; }

        MachineDto machineDto;
        CurrentUserDto user;
        /// <summary>
        /// Starts as true and is replaced by the RevokeScan policy result in Init;
        /// RevocationScanMenu visibility follows it.
        /// </summary>
        bool isRevokeScan=true;
        bool isPlay{ get; set; }

        /// <summary>
        /// Starts as true until Init replaces it with the MovingPackages policy result, which also
        /// decides whether MovePackageMenu is visible.
        /// </summary>
        private bool MovingPackages { get; set; } = true;

        private List<ItemDetailEdgeDto> Edges { get; set; }

        public string OrderId { get; set; } = "0000";

        /// <summary>
        /// Designer-created controls. They exist only after InitializeComponent has run, which is
        /// why the constructor calls it before Init.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbonControl1;
        private BarButtonItem btnReset;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private LayoutControl layoutControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabCompleted;
        private LayoutControl layoutControl2;
        private GridControl gridControl2;
        private TileView tileView3;
        private GridControl gridControl1;
        private TileView tileView2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem5;
        private XtraTabPage xtraTabUnprocessed;
        private LayoutControl layoutControl3;
        private GridControl gridControl3;
        private TileView tileView4;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem6;
        private TextEdit txtUpi;
        private LayoutControlGroup Root;
        private LayoutControlItem labScan;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnScan;
        private LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Timer timer1;
        private GridControl gridControl4;
        private TileView tileView1;
        private TileViewColumn colDetailName;
        private TileViewColumn collsScanComplete;
        private TileViewColumn colThk;
        private TileViewColumn colWidth;
        private TileViewColumn colLength;
        private TileViewColumn colUpi;
        private TileViewColumn colScanDate;
        private TileViewColumn Shelf;
        private TileViewColumn PackagePicture;
        private TileViewColumn PackageCode;
        private TileViewColumn colIsScanComplete;
        private TileViewColumn Length;
        private TileViewColumn Width;
        private TileViewColumn Thk;
        private TileViewColumn DetailName;
        private TileViewColumn Upi;
        private GridControl gridControl5;
        private TileView tileView5;
        private TileViewColumn PackageCodeOriginal;
        private LayoutControlItem layoutControlItem8;
        private SerialPort serialPort1;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private BarButtonItem RevokePackage;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem RevocationScanMenu;
        private ToolStripMenuItem MovePackageMenu;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup3;
        private SimpleLabelItem MsgLable;
        private LayoutControlItem layoutControlItem7;
        private RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
        private RepositoryItemToggleSwitch ViewUnpackagedToggleSwitch;
        private RibbonPageGroup ribbonPageGroup2;
        private BarToggleSwitchItem ViewUnpackaged;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup6;

        /// <summary>
        /// All collaborators arrive through dependency injection; the control is registered as
        /// transient, so each resolution gets its own instance with its own dialogs.
        /// </summary>
        public ScanForAutoOptimizationPackagingView(
            ILocalizationConfiguration l,
            PackageLogRemarkDialog packageLogRemarkDialog,
            UserSign dialogUserSign,
            ManualScanDialog manualScanDialog,
            MovePackage movepackageDialog,
            PackageQuery packageQueryDialog,
            IAddDynamicButtonService addDynamicButtonService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPageConfigurationAppService pageConfigurationAppService,
            IPackageAppService packageAppService,
            IPackageDetailAppService packageDetailAppService,
            IStimulsoftReportAppService stimulsoftReportAppService,
            IPackageSettingAppService packageSettingAppService,
            IMachineAppService machineAppService,
            IObjectMapper objectMapper,
            IJsonSerializer jsonSerializer,
            IOrderAppService orderAppService,
            IPackageInOutBoundsAppService packageInOutBoundsAppService,
            IPackageStatisticssAppService packageStatisticssAppService,
            IOperationAppService operation,
            IReportOutputLocalService reportOutputLocalService,
            ILabelPrintService labelPrintService,
            IOptimizationPackageDetailsAppService optimizationPackageDetailsAppService,
            IItemDetailEdgeAppService itemDetailEdgeAppService,
            IProductionBatchDetailPartAppService productionBatchDetailPartAppService,
            IAbnormalPartDetailsAppService abnormalPartDetailsAppService,
            IDataDictionaryAppService dataDictionaryAppService,
            IProductionSchedulingSettingAppService productionSchedulingSettingAppService,
            IWorkOrderAppService workOrderAppService
            )
        {
            _dialogUserSign = dialogUserSign;
            _dialog1 = manualScanDialog;
            _dialog2 = movepackageDialog;
            _dialog3 = packageQueryDialog;
            _packageLogRemarkDialog = packageLogRemarkDialog;
            _productionSchedulingSettingAppService1 = productionSchedulingSettingAppService;
            _workOrderAppService = workOrderAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            _jsonSerializer = jsonSerializer;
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
            L = l;


            // Must come before Init, because Init sets captions and visibility on the controls
            // created here.
            InitializeComponent();
            // Init is async void, so the constructor returns as soon as Init reaches its first
            // await, and the rest of the setup continues afterwards.
            Init();




        }

        /// <summary>
        /// Runs the startup sequence in a fixed order: user, empty bound lists, captions,
        /// permissions, settings and scan rules, then the recovery of the local file. A failed
        /// CheckAsync ends it early, before the scan box gets focus.
        /// </summary>
        private async void Init()
        {
            // The current user is loaded before anything else and kept in the user field.
            user = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // Empty lists are created up front so the completed-details and picture bindings never
            // start out null.
            taskPackageDetailCompleteList = new TaskPackageDetailList();
            taskPackageDetailCompleteList.tempPackageDeatilList = new BindingList<PackageDetailViewModel>();
            taskPackagePicCompleteList = new TaskPackagePicList();
            taskPackagePicCompleteList.tempPackagePicList = new BindingList<PackagePictureViewModel>();

            // Captions come from the localization keys; btnReset and RevokePackage get the same
            // keys again through InitImageAndLanguage below.
            btnReset.Caption = L["Package::OMSClient:Reset"];
            ViewUnpackaged.Caption = L["Package::ViewUnpackaged"];
            txtUpi.Properties.NullValuePrompt = L["Package::OMSClient:ScanText"];

            btnScan.InitImageAndLanguage("Package::FMS:ManualScan", L);
            RevokePackage.Caption = L["Package::OMSClient:RevocationPackageText"];
            RevocationScanMenu.Text = L["Package::OMSClient:RevocationScanText"];
            xtraTabUnprocessed.Text = L["Package::Enum:Status:Unprocessed"];
            xtraTabCompleted.Text = L["Package::Enum:Status:completed"];
            MovePackageMenu.Text = L["Package::OMSClient:MovePackage"];

            btnReset.InitImageAndLanguage("Package::OMSClient:Reset", L);
            RevokePackage.InitImageAndLanguage("Package::OMSClient:RevocationPackageText", L);
            // Adds the user-configured custom buttons to ribbonPage1 before the permission checks
            // run.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // Each policy check decides whether a command is offered: RevokeScan controls the
            // context menu entry, RevokePackage the ribbon button, and MovingPackages the move
            // menu entry.
            isRevokeScan=await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.RevokeScan");
            RevokePackage.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.RevokePackage") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            RevocationScanMenu.Visible = isRevokeScan;

            MovingPackages = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.PAScan.MovingPackages");
            MovePackageMenu.Visible = MovingPackages;
            try
            {
                // Settings and scan rules are loaded inside the try, so a failure here also skips
                // the local file handling below.
                packageSetting = await _packageSettingAppService.GetAsync();
                scanRules = await GetScanRule();
                // When the check fails, Init returns at once; the directory and file are not
                // touched and txtUpi does not receive focus.
                if (!await CheckAsync(false))
                    return;
                // The folder is created before the file, since File.Create would fail if its
                // directory were missing.
                if (!Directory.Exists(baseDir))
                {
                    Directory.CreateDirectory(baseDir);
                }
                // A new file is seeded with a serialized empty list, so later reads deserialize to
                // an empty list rather than failing on empty text.
                if (!File.Exists(filePath))
                {
                    File.Create(filePath).Close();
                    var list = new List<PackageDetailModel>();
                    using (StreamWriter sw = File.CreateText(filePath))
                    {
                        // 写入数据  
                        JsonSerializer writer = new Newtonsoft.Json.JsonSerializer();
                        writer.Serialize(sw, list);
                    }
                }
                else
                {
                    // An existing file may hold detail records saved earlier that still need to be
                    // sent to the server.
                    string content = FileHelper.ReadFile(filePath);


                    if (!string.IsNullOrEmpty(content))
                    {
                        List<PackageDetailViewModel> detailModels = _jsonSerializer.Deserialize<List<PackageDetailViewModel>>(content);
                        // The null-coalescing guards against content that deserializes to null,
                        // for example a literal null; only a non-empty list is processed.
                        if ((detailModels ?? new List<PackageDetailViewModel>()).Count() > 0)
                        {
                            // The records are replayed with the flag set to false, and the file is
                            // then rewritten as an empty list so the same records are not replayed
                            // on the next start. For example, a file holding three records causes
                            // one update call with those three, and is then left holding an empty
                            // list.
                            await UpdatePackageDetailDataAsync(detailModels,false);
                            FileHelper.WriteFile(_jsonSerializer.Serialize(new List<PackageDetailViewModel>(), true), filePath);
                        }
                        
                    }
                }
            }
            catch
            (Exception)
            {
            }
            // Puts the cursor in the scan box so the next barcode scan goes straight into it.
            txtUpi.Focus();

        }
        /// <summary>
        /// Builds one picture per shelf for the given details and binds the result to gridControl2.
        /// A null or empty input, a package code containing prePageAgeCode, or an exception while
        /// drawing all bind an empty or partial list instead.
        /// </summary>
        private void BindPicData(List<PackageDetailViewModel> tempPackagePic)
        {
            // A new list is created on every call, so pictures from the previous package never
            // carry over.
            taskPackagePicCompleteList = new TaskPackagePicList();
            taskPackagePicCompleteList.tempPackagePicList = new BindingList<PackagePictureViewModel>();

            // The null-conditional yields null for a null list, and that comparison is false, so a
            // null input follows the same path as an empty one.
            if (tempPackagePic?.Count() > 0)
            {
                try
                {
                    // The owning package is taken from the first detail's PackageId, so every
                    // detail passed in is treated as belonging to that one package.
                    var tempPackage = package_VMList.Where(x => x.Id == tempPackagePic.FirstOrDefault()?.PackageId).FirstOrDefault();

                    // When no matching package is found, nothing is assigned and gridControl2
                    // keeps whatever it was bound to before.
                    if (tempPackage != null)
                    {
                        if (tempPackage.PackageCode.Contains(prePageAgeCode))
                        {
                            gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;

                        }
                        else
                        {

                            MemoryStream stream2 = new MemoryStream();
                            PackageManager packageManager = new PackageManager();
                            // One picture is drawn per distinct Shelf value. For example, details
                            // on shelves 1, 1 and 2 form two groups and produce two pictures.
                            foreach (var seq in tempPackagePic.GroupBy(x => x.Shelf).ToList())
                            {
                                PackagePictureViewModel packagePictureModel = new PackagePictureViewModel();
                                packagePictureModel.Shelf = seq.Key;
                                // The first detail on the shelf supplies the reference values for
                                // the drawing: YCenter (0 when null), Id, Sequence and Shelf. Box
                                // width and length come from the owning package.
                                var itemPack = tempPackagePic.Where(x => x.Shelf == seq.Key).FirstOrDefault();

                                
                                    // SvgDraw receives all details on this shelf, mapped to
                                    // PackageDetailModel, and returns image bytes; these are
                                    // wrapped in a stream so Image.FromStream can decode them into
                                    // the tile picture.
                                    MemoryStream memoryStream = new MemoryStream(packageManager.SvgDraw(
                                        _objectMapper.Map<List<PackageDetailViewModel>, List<PackageDetailModel>>(tempPackagePic.Where(x => x.Shelf == seq.Key).ToList()),
                                            itemPack.YCenter ?? 0, Convert.ToDecimal(tempPackage.BoxWidth), Convert.ToDecimal(tempPackage.BoxLength), itemPack.Id,
                                            itemPack.Sequence, itemPack.Shelf,L));
                                packagePictureModel.PackagePicture = Image.FromStream(memoryStream);
                                taskPackagePicCompleteList.tempPackagePicList.Add(packagePictureModel);
                            }
                            gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;
                        }

                    }
                }
                catch
                {
                    // If drawing any shelf throws, the list is bound as it stands, so shelves
                    // drawn before the failure are still shown and the rest are left out.
                    gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;
                }


            }
            else
            {
                // A null or empty input binds the fresh empty list, which clears the pictures from
                // the previous call.
                gridControl2.DataSource = taskPackagePicCompleteList.tempPackagePicList;
            }
        }
    }
}
