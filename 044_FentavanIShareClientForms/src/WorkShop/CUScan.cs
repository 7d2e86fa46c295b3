/*
 * Runs a workshop scan station inside a ribbon user control. Init localizes captions and shows or
 * hides each button and menu item by permission policy, then restores the grid layout and hides
 * internal columns. Once CheckAsync passes, it signs out any operators still recorded on the
 * machine and signs in. It then replays work-order detail rows left in a local JSON file to the
 * server and empties that file. Sign-in and sign-out both go through UserSignInOrOut with "SIGN"
 * or "SIGNOUT", and a grid button downloads a row's drawing file to a folder the user picks.
 */
using Fentavan.Utility.IO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Util;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.ProductionScheduling.WorkOrders;
using Volo.Abp.DependencyInjection;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.Report.StimulsoftReports;
using System.IO;
using System.Runtime.InteropServices;
using Volo.Abp.Json;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.Package.Packages;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.FileManagement.Files;
using Volo.Abp.Content;
using System.Net;
using Volo.FileManagement.Files;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using System.Windows;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CUScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly UserSign _dialogUserSign;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ILocalizationConfiguration L;
        private readonly IWorkOrderAppService _workOrderAppService;
        private readonly IWorkOrderDetailAppService _workOrderDetailAppService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IScanLabelService _scanCommon;
        private readonly IOperationAppService _operationAppService;
        private readonly IMachineAppService _machineAppService;
        private readonly Volo.Abp.ObjectMapping.IObjectMapper _objectMapper;
        private readonly InputScanNumberDialog _inputScanNumberDialog;
        private readonly ILabelPrintService _labelPrintService;
        private readonly iShareFileDescriptorAppService _iShareFileDescriptorAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        private readonly IItemDetailInformationAppService _itemDetailInformationAppService;
        Fentavan.ProductionScheduling.Settings.ProductionSchedulingSettingDto productionSchedulingSettingDto;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IPackageAppService _packageAppService;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSignIn;
        private DevExpress.XtraBars.BarButtonItem btnSignOut;
        private DevExpress.XtraBars.BarButtonItem btnConfirm;
        private DevExpress.XtraBars.BarButtonItem btnReset;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnRevoke;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit ScanValue;
        private DevExpress.XtraEditors.SimpleButton btnScan;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem Scanbutton;
        private DevExpress.XtraGrid.GridControl WorkOrderDetialView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.Timer timer1;
        private System.IO.Ports.SerialPort serialPort1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.SimpleLabelItem NotScanCountTxt;
        private DevExpress.XtraLayout.SimpleLabelItem NotScanCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SimpleLabelItem SignPersonnelTxt;
        private DevExpress.XtraLayout.SimpleLabelItem Person;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleLabelItem BoardCountTxt;
        private DevExpress.XtraLayout.SimpleLabelItem BoardCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.SimpleLabelItem ScanCountTxt;
        private DevExpress.XtraLayout.SimpleLabelItem ScanCount;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.SimpleLabelItem LabelMsg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem EdgeInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// All injected services are stored before InitializeComponent and Init run, because Init
        /// reads L, the configuration provider and several app services as soon as it starts. The
        /// control is an ITransientDependency, so each resolution from the container builds a new
        /// instance with its own state.
        /// </summary>
        public CUScan(IWorkOrderDetailAppService workOrderDetailAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IWorkOrderAppService workOrderAppService,
            IStimulsoftReportAppService stimulsoftReportAppService,
            IJsonSerializer jsonSerializer,
            IScanLabelService scanCommon,
            IOperationAppService operationAppService,
            UserSign dialogUserSign,
            IMachineAppService machineAppService,
            iShareFileDescriptorAppService iShareFileDescriptorAppService,
            IFileDescriptorAppService fileDescriptorAppService,
            Volo.Abp.ObjectMapping.IObjectMapper objectMapper,
            InputScanNumberDialog inputScanNumberDialog,
            ILabelPrintService labelPrintService,
            IItemDetailInformationAppService itemDetailInformationAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IPackageAppService packageAppService)
        {
            _workOrderDetailAppService = workOrderDetailAppService;
            _packageAppService = packageAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _itemDetailInformationAppService = itemDetailInformationAppService;
            _iShareFileDescriptorAppService = iShareFileDescriptorAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
            _labelPrintService = labelPrintService;
            _inputScanNumberDialog = inputScanNumberDialog;
            _objectMapper = objectMapper;
            _machineAppService = machineAppService;
            _operationAppService = operationAppService;
            _jsonSerializer = jsonSerializer;
            _dialogUserSign = dialogUserSign;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _workOrderAppService = workOrderAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _scanCommon = scanCommon;
            L = l;
            // InitializeComponent must come before Init, since Init sets captions, visibility and
            // grid options on the designer-created controls.
            InitializeComponent();
            // Init is async void, so the constructor returns at its first await and the rest of
            // the setup finishes later on the UI thread. Callers cannot await it or see its
            // exceptions.
            Init();
        }

        List<WorkOrderDetailModel> WorkOrderDetailData { get; set; }
        List<WorkOrderDetailModel> saveWorkOrderDetail { get; set; }

        /// <summary>
        /// Starts as an empty list rather than null, so code reading it before any data arrives
        /// gets zero items.
        /// </summary>
        List<WorkOrderDetailDto> groupsLastOPCodeDetail { get; set; } = new List<WorkOrderDetailDto>();
        private readonly MemoryStream _serialBuffer = new MemoryStream();
        private readonly object _bufferLock = new object();
        MachineDto machineDto = null;

        PageConfigurationDto pageConfigurationDto = null;
        ScanCodeType scanCodeType = ScanCodeType.UnKonw;

        bool iscomplete = false;

        private const byte CR = 13; // CR
        private const byte LF = 10; // LF

        /// <summary>
        /// Localization and permission gating run first, outside the try block. Only the grid
        /// setup, machine check, operator sign-out/sign-in and file replay run inside the loading
        /// overlay and its error handler.
        /// </summary>
        private async void Init()
        {
            btnSignIn.Caption = (string)L["Package::OMSClient:Sign"];
            btnSignOut.Caption = (string)L["Package::OMSClient:SignOut"];
            btnReset.Caption = (string)L["Package::OMSClient:Reset"];
            btnRevoke.Caption = (string)L["Package::DataScan:RevokeWonoText"];
            btnConfirm.Caption = (string)L["Package::Confirm"];
            btnScan.InitImageAndLanguage("Package::FMS:ManualScan", L);

            btnLayout.Caption = (string)L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = (string)L["iShare::Permission:LayoutRestore"];

            SignPersonnelTxt.Text = (string)L["Package::OMSClient:SignPersonnel"];
            // The prompt is the literal text "UPI" and is not taken from the localization source
            // like the other captions.
            ScanValue.Properties.NullValuePrompt = "UPI";
            toolStripMenuItem1.Text = (string)L["Package::OMSClient:ScanText"];
            toolStripMenuItem2.Text = (string)L["Package::OMSClient:RevocationScanText"];
            toolStripMenuItem3.Text = (string)L["Package::OMSClient:PrinterText"];

            btnSignIn.InitImageAndLanguage("Package::OMSClient:Sign", L);
            btnSignOut.InitImageAndLanguage("Package::OMSClient:SignOut", L);
            btnReset.InitImageAndLanguage("Package::OMSClient:Reset", L);
            btnRevoke.InitImageAndLanguage("Package::DataScan:RevokeWonoText", L);
            btnConfirm.InitImageAndLanguage("Package::Confirm", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);


            //按钮权限
            //布局
            btnLayoutRestore.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.LayoutStore")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Each policy is awaited separately, so a button keeps its designer visibility until
            // its own check returns. The LayoutStore policy gates btnLayoutRestore, and the Layout
            // policy gates btnLayout.
            btnLayout.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Layout")) ? BarItemVisibility.Always : BarItemVisibility.Never;

            btnSignIn.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Signin")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSignOut.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Signout")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnReset.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Reset")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The revoke button is gated by the Cancelworkorder policy rather than a policy named
            // after the button.
            btnRevoke.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Cancelworkorder")) ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnConfirm.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Confirm")) ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The single Scan policy controls the manual scan button and both the scan and
            // revoke-scan menu items. Only the print menu item has its own Print policy.
            Scanbutton.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Scan")) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            toolStripMenuItem1.Visible = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Scan")) ? true : false;
            toolStripMenuItem2.Visible = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Scan")) ? true : false;
            toolStripMenuItem3.Visible = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CUScan.Print")) ? true : false;

            NotScanCountTxt.Text = (string)L["Package::OMSClient:NotScanCount"];
            ScanCountTxt.Text = (string)L["Package::OMSClient:ScanCount"];
            BoardCountTxt.Text = (string)L["Package::OMSClient:BoardCount"];

            EdgeInfo.Text =" ";

            // Custom buttons are added to ribbonPage1 before the loading overlay appears, so they
            // exist even if the later setup fails.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // Loading(true) shows the busy state. The catch below, and the normal end of the
            // method, call Loading(false) to close it.
            Loading(true);
            try
            {
                //初始化列表
                WorkOrderDetialView.DataSource = new List<WorkOrderDetailModel>();
                // The layout is stored under the page key "WorkShop.CUScan". When no configuration
                // comes back, the null-conditional passes a null string to LoadLayoutString.
                pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("WorkShop.CUScan");
                gridView1.LoadLayoutString(pageConfigurationDto?.Config);
                // Field names are lower-cased before this lookup, so the list is all lower case.
                // For example, "WorkOrderId" becomes "workorderid" and is hidden.
                string[] hideColumnField = new string[] { "id", "tenantid", "workorderid", "machineid", "workgroupid", "routing", "lastopcode", "lastopstatus", "nextopcode", "lastoptime", "itemdetailid", "edgeinfo", "customer", "salesorderno",
                    "orderextendinfo1", "orderextendinfo2", "orderextendinfo3", "orderextendinfo4", "orderextendinfo5"};
                // The columns are copied with ToList before the loop and are only changed, never
                // added or removed, inside it.
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView1.Columns.ToList())
                {
                    if (hideColumnField.Contains(item.FieldName.ToLower()))
                    {
                        item.Visible = false;
                    }
                    // Every column gets a caption, hidden ones included, from a
                    // "ProductionScheduling::" key plus its field name. For example,
                    // IsUploadPictures maps to "ProductionScheduling::IsUploadPictures".
                    item.Caption = (string)L["ProductionScheduling::" + item.FieldName];
                    // The IsUploadPictures column becomes a button-only cell that starts a drawing
                    // download. HideTextEditor hides the value and AllowEdit lets the click reach
                    // the editor. ShowAlways draws the button on every row, not only on the
                    // focused one.
                    if (item.FieldName == "IsUploadPictures")
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repository = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                        repository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                        repository.ButtonClick += RepositoryItemButtonEdit_ButtonClick;
                        repository.Buttons[0].Caption = (string)L["ProductionScheduling::Download"];
                        repository.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                        repository.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.BeforeText;
                        item.OptionsColumn.AllowEdit = true;
                        item.ColumnEdit = repository;
                        item.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
                    }
                }

                // A false result ends Init here, so the operator sign-out, the sign-in and the
                // file replay below are skipped. The lines after this dereference machineDto, so a
                // true result must leave it set.
                if (!await CheckAsync(false))
                    return;

                //判断机器上是否有人

                PersonValue = string.IsNullOrEmpty(machineDto.OperatePeople) ? " " : machineDto.OperatePeople.Trim(',');
                // Operators still recorded on the machine are signed out in one batch. Trim(',')
                // drops commas at either end before the split, so ",A,B," becomes "A,B" and then
                // the list ["A","B"].
                if (!string.IsNullOrEmpty(machineDto.OperatePeople))
                {
                    try
                    {
                        var perso = PersonValue.Split(',').ToList();
                        // A null result counts as a failed sign-out and shows a message, while
                        // PersonValue keeps the old names. Any other result clears the names to a
                        // single space.
                        var signoutResult = await _machineAppService.UpdateMachineProcedureBatchSignOutAsync(machineId, workGroupId, perso);
                        if (signoutResult == null)
                        {
                            XtraMessageBox.Show((string)L["Package::DataScan:SignOutfail"]);
                        }
                        else
                        {
                            PersonValue = " ";
                        }

                    }
                    catch (Exception err)
                    {
                        // This inner catch only shows the message. Init carries on with the
                        // sign-in and the file replay.
                        XtraMessageBox.Show(err.Message.ToString());
                    }


                }
                else
                {
                    // A single space rather than an empty string is stored when nobody was on the
                    // machine, matching the value used after a successful sign-out.
                    PersonValue = " ";
                }
                // The label shows the operators that are left, or a blank when the sign-out
                // succeeded.
                Person.Text = PersonValue;


                // The sign-in happens only after the earlier operators have been handled, so the
                // machine's operator record is updated after the batch sign-out.
                await UserSignInOrOut("SIGN");

                // The directory is created first so the file checks and writes below have a folder
                // to use.
                if (!System.IO.Directory.Exists(baseDir))
                {
                    System.IO.Directory.CreateDirectory(baseDir);
                }

                // A new file is created and closed at once, which releases its handle before
                // CreateText reopens it. It is then filled with an empty JSON array, "[]", so
                // later reads always find valid JSON.
                if (!System.IO.File.Exists(filePath))
                {
                    System.IO.File.Create(filePath).Close();
                    List<WorkOrderDetailModel> toJsonData = new List<WorkOrderDetailModel>();
                    using (StreamWriter file = System.IO.File.CreateText(filePath))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        serializer.Serialize(file, toJsonData);
                    }
                }
                else
                {
                    // An existing file holds rows that were saved but not yet sent. Empty text and
                    // a deserialized null both count as having no rows.
                    string readJson = FileHelper.ReadFile(filePath);
                    if (!string.IsNullOrEmpty(readJson))
                    {
                        var groupData = _jsonSerializer.Deserialize<List<WorkOrderDetailModel>>(readJson);
                        if ((groupData ?? new List<WorkOrderDetailModel>()).Count() > 0)
                        {
                            // Rows are sent to the server with the current machine, and the file
                            // is emptied only after this await returns. If the update throws, the
                            // outer catch skips the clearing, so the rows stay on disk for the
                            // next start.
                            await _scanCommon.UpdateWorkOrderDetailDataAsync(groupData, machineDto);
                            //清空
                            FileHelper.WriteFile(_jsonSerializer.Serialize(new List<WorkOrderDetailModel>()), filePath);

                        }

                    }

                }

            }
            catch (Exception err)
            {
                // An error reports its message through Loading and ends Init before ScanValue gets
                // focus.
                Loading(false, err.Message);
                return;
            }


            Loading(false);

            // Focus goes to the scan box so that scanner input typed as keystrokes lands there
            // straight away.
            ScanValue.Focus();

        }

        /// <summary>
        /// Looks up item-detail information for the focused row's ItemDetailId and uses the first
        /// entry's DrawPic as a file id. It gets a download token for that id, downloads the file,
        /// and writes it to a folder the user picks.
        /// </summary>
        private async void RepositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var dtModel = gridView1.GetFocusedRow() as WorkOrderDetailModel;
            var itemDetailId = dtModel.ItemDetailId;

            var information = await _itemDetailInformationAppService.GetListAsync(new Fentavan.SplitOrder.ItemDetailInformations.GetItemDetailInformationsInput
            {
                OrderItemDetailId = itemDetailId
            });
            // Nothing happens, and no message is shown, when there is no information entry or the
            // first entry has no DrawPic.
            if (information.Items.Count > 0 && !string.IsNullOrEmpty(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic))
            {
                // The token request and the download both parse the same DrawPic string into a
                // Guid, and the download needs the token just obtained.
                var dto = await _fileDescriptorAppService.GetDownloadTokenAsync(Guid.Parse(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic));
                var file = await _iShareFileDescriptorAppService.DownloadAsync(Guid.Parse(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic), dto.Token);

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // The stored file name is URL-decoded, and GetFileName keeps only its last
                    // segment. For example, "drawing%20A.pdf" becomes "drawing A.pdf" inside the
                    // chosen folder. This local filePath hides the class member of the same name.
                    string folderPath = folderBrowserDialog.SelectedPath;
                    //创建FileStream对象  
                    string filePath = Path.Combine(folderPath, Path.GetFileName(WebUtility.UrlDecode(file.FileName)));

                    // FileMode.Create overwrites any file of the same name in the chosen folder.
                    var fs = new FileStream(filePath, FileMode.Create);

                    //读写数据写入方法
                    await file.GetStream().CopyToAsync(fs);
                    // The output stream is closed before the downloaded content is disposed, and
                    // only then is success reported.
                    fs.Close();
                    file.Dispose();
                    Loading(false, (string)L["Package::DataScan:DownloadSuccessful"], 1);
                }
            }
        }

        /// <summary>
        /// Downloads the whole response into memory in one blocking call and returns it as a
        /// MemoryStream at position zero. The WebClient is disposed, and the caller owns the
        /// returned stream.
        /// </summary>
        private Stream GetStreamFromUrl(string url)
        {
            byte[] imageData = null;

            using (var wc = new WebClient())
                imageData = wc.DownloadData(url);

            return new MemoryStream(imageData);
        }

        /// <summary>
        /// Runs the same "SIGN" path that Init uses at startup.
        /// </summary>
        private async void btnSignIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await UserSignInOrOut("SIGN");
        }

        /// <summary>
        /// The sign-out finishes before SaveData starts, because the second await runs only after
        /// the first completes.
        /// </summary>
        private async void btnSignOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await UserSignInOrOut("SIGNOUT");
            await SaveData();
        }
    }

}
