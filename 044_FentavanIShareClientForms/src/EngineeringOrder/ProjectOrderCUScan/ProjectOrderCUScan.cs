/*
 * Runs a scanning station for engineering work orders: an operator signs in, then scans codes from
 * the text box, the scan button, a serial-port scanner or the grid's context menu, and each scan
 * loads a work order's detail rows into the grid and marks rows as scanned. Status goes to the
 * server when the first row of an order completes and again when every row is done, after which a
 * completion label may be printed and the grid is cleared. The methods share a small set of state:
 * the loaded rows, the kind of code that loaded them, and the settings and machine that CheckAsync
 * refreshes before almost every action. Completed rows are also written to a local JSON staging
 * file, and any rows left in it are sent to the server the next time the control loads. Loading
 * drives a message bar that a timer clears 3.5 seconds after its last call.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.Report.StimulsoftReports;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderCUScan
{
    public partial class ProjectOrderCUScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Staging file for completed rows of the order in progress. It is static, so every
        /// instance in the process reads and writes the same file, and it sits under the
        /// application's base directory rather than a per-user folder.
        /// </summary>
        private static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"ScanStaging", "ProjectOrderCUScan.json");

        /// <summary>
        /// Folder that holds the staging file. Initialisation creates it when it does not exist,
        /// before the file is created or read.
        /// </summary>
        private static string baseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"ScanStaging");

        /// <summary>
        /// Rows of the work order now on screen. It is replaced through SetDetailData, which also
        /// rebinds the grid, and is set to null once an order is finished. Many handlers test it
        /// for null or zero rows before they act.
        /// </summary>
        private List<EngineerWorkOrderDetailViewModel> WorkOrderDetailData { get; set; }

        /// <summary>
        /// Rows with Status 1 from the current order. This list is what gets serialised into the
        /// staging file, and it is reset to an empty list after the order is confirmed, revoked or
        /// completed.
        /// </summary>
        private List<EngineerWorkOrderDetailViewModel> saveWorkOrderDetail { get; set; }

        private readonly UserSign _dialogUserSign;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ILocalizationConfiguration L;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IScanLabelService _scanCommon;
        private readonly IMachineAppService _machineAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly InputScanNumberDialog _inputScanNumberDialog;
        private readonly ILabelPrintService _labelPrintService;
        private readonly IEngineerWorkOrdersAppService _engineerWorkOrdersAppService;
        /// <summary>
        /// Station settings returned by CheckAsync. This is null until the first successful check,
        /// and later code dereferences EngineeringCUSettingDto and EngineeringOPSettingDto without
        /// testing for null, so CheckAsync must have succeeded first.
        /// </summary>
        private EngineeringOrderSettingDto productionSchedulingSettingDto;
        private readonly IOperationAppService _operationAppService;
        private readonly BasicSetup.CustomizeButton.Services.IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Machine record returned by CheckAsync. Its OperatePeople is overwritten after each
        /// sign-in or sign-out, and its Id and OperationId go into every status update sent to the
        /// server.
        /// </summary>
        private MachineDto machineDto;
        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Kind of code that loaded the current rows. ScanAsync sets it during detection or lookup
        /// and branches on it, and SetDetailData resets it to UnKonw when the grid is emptied.
        /// </summary>
        private ScanCodeType scanCodeType;
        /// <summary>
        /// True when the loaded order was reported as already complete. ScanAsync then leaves the
        /// grid empty and skips the final status post in the WDUpi branch.
        /// </summary>
        private bool iscomplete;

        /// <summary>
        /// The services are only stored here. No server call happens until the Load event runs
        /// InitDataBindLoadAsync.
        /// </summary>
        public ProjectOrderCUScan(IPageConfigurationAppService pageConfigurationAppService,
                                                ILocalizationConfiguration l,
                                                IEngineerWorkOrdersAppService engineerWorkOrdersAppService,
                                                IApplicationConfigurationProvider applicationConfigurationProvider,
                                                IStimulsoftReportAppService stimulsoftReportAppService,
                                                IJsonSerializer jsonSerializer,
                                                IScanLabelService scanCommon,
                                                IOperationAppService operationAppService,
                                                UserSign dialogUserSign,
                                                IMachineAppService machineAppService,
                                                IObjectMapper objectMapper,
                                                InputScanNumberDialog inputScanNumberDialog,
                                                ILabelPrintService labelPrintService, BasicSetup.CustomizeButton.Services.IAddDynamicButtonService addDynamicButtonService)
        {
            _operationAppService = operationAppService;
            _engineerWorkOrdersAppService = engineerWorkOrdersAppService;
            _labelPrintService = labelPrintService;
            _inputScanNumberDialog = inputScanNumberDialog;
            _objectMapper = objectMapper;
            _machineAppService = machineAppService;
            _jsonSerializer = jsonSerializer;
            _dialogUserSign = dialogUserSign;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _scanCommon = scanCommon;
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            // Builds the controls and hooks every event handler, including the serial-port and
            // timer handlers. The port is not opened here.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化控件信息
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            // Applies the shared styling to the child controls before any text is set.
            Controls.SetControlsStyle();

            // Sets each ribbon item's caption and image from a localisation key.
            btnSignIn.InitImageAndLanguage("Package::OMSClient:Sign", L);
            btnSignOut.InitImageAndLanguage("Package::OMSClient:SignOut", L);
            btnReset.InitImageAndLanguage("Package::OMSClient:Reset", L);
            btnRevoke.InitImageAndLanguage("Package::DataScan:RevokeWonoText", L);
            btnConfirm.InitImageAndLanguage("Package::Confirm", L);
            btnScan.InitImageAndLanguage("Package::OMSClient:ScanText", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);


            //输入人员名称标题
            SignPersonnelTxt.Text = L["Package::OMSClient:SignPersonnel"];
            // The "Upi" caption and the prompt below are fixed literals, not localised keys.
            layoutControlItem1.Text = "Upi";
            toolStripMenuItem1.Text = L["Package::OMSClient:ScanText"];
            toolStripMenuItem2.Text = L["Package::OMSClient:RevocationScanText"];
            toolStripMenuItem3.Text = L["Package::OMSClient:PrinterText"];
            ScanValue.Properties.NullValuePrompt = "Upi";

            // Each ribbon button is shown only when the current user holds the matching policy.
            // Scanbutton is a layout item, so it uses LayoutVisibility instead of
            // BarItemVisibility.
            btnLayoutRestore.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.LayoutStore") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnLayout.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Layout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSignIn.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Signin") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSignOut.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Signout") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnReset.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Reset") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRevoke.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Cancelworkorder") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnConfirm.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Confirm") ? BarItemVisibility.Always : BarItemVisibility.Never;
            Scanbutton.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Scan") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The context-menu scan and revoke items share the Scan policy, while print has its
            // own policy.
            toolStripMenuItem1.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Scan");
            toolStripMenuItem2.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Scan");
            toolStripMenuItem3.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("EngineeringOrder.EngineerProductionScan.Print");

            NotScanCountTxt.Text = L["Package::OMSClient:NotScanCount"];
            ScanCountTxt.Text = L["Package::OMSClient:ScanCount"];
            BoardCountTxt.Text = L["Package::OMSClient:BoardCount"];
            // Adds the configured custom buttons to the same ribbon page.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // Clears the message bar and restarts the auto-clear timer while initialisation runs.
            Loading(true);

            try
            {
                // Binds an empty typed list first so the grid has columns for the view-model
                // properties before the saved layout is applied and the loop below hides and
                // captions them.
                gridControl1.DataSource = new List<EngineerWorkOrderDetailViewModel>();

                // Loads the layout saved under the same route key that the Layout button writes.
                // With no saved record, the null-conditional passes null to LoadLayoutString.
                _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.EngineerProductionScan");
                this.gridView1.LoadLayoutString(_pageConfigurationDto?.Config);

                // Columns whose lower-cased field name is in this list are hidden. They stay in
                // the view, so the saved layout still carries them.
                string[] ignoreFiled = new string[] { "id", "tenantid", "workorderid", "machineid",
                "routing","lastopcode",
                "lastopstatus","nextopcode",
                "lastoptime","itemdetailid","EngineerWorkOrderId" };

                // The columns are copied to a list before the loop. Each one gets a caption from
                // the "ProductionScheduling::" key plus its field name, whether or not it is
                // hidden.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns.ToList())
                {
                    if (ignoreFiled.Contains(col.FieldName.ToLower()))
                    {
                        col.Visible = false;
                    }
                    col.Caption = L["ProductionScheduling::" + col.FieldName];
                }

                // The check runs without requiring a signed-in operator, because nobody has signed
                // in yet. On failure the check has already shown its message, and loading stops
                // with the grid empty.
                if (!await CheckAsync(false))
                {
                    return;
                }

                // Leading and trailing commas are trimmed from the machine's operator list, so
                // ",A,B," becomes "A,B". An empty list becomes a single space so the label keeps
                // its height.
                PersonValue = string.IsNullOrEmpty(machineDto.OperatePeople) ? " " : machineDto.OperatePeople.Trim(',');

                // Operators still recorded on the machine are signed out in one batch at start-up.
                // For example, "A,B" becomes ["A","B"] for the call. A null result shows a failure
                // message and keeps the names, while success blanks PersonValue.
                if (!string.IsNullOrEmpty(machineDto.OperatePeople))
                {
                    try
                    {
                        List<string> list = PersonValue.Split(',').ToList();
                        var updatemachineRsonlyresult = await _machineAppService.UpdateMachineProcedureBatchSignOutAsync(machineId, workGroupId, list);
                        if (updatemachineRsonlyresult == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(L["Package::DataScan:SignOutfail"]);
                        }
                        else
                        {
                            PersonValue = " ";
                        }
                    }
                    catch (Exception dr)
                    {
                        // A failed sign-out is reported and initialisation continues.
                        DevExpress.XtraEditors.XtraMessageBox.Show(dr.Message.ToString());
                    }
                }
                else
                {
                    PersonValue = " ";
                }

                Person.Text = PersonValue;

                // Opens the sign-in dialog right away. That call also opens the serial port when a
                // port and baud rate are configured.
                await UserSignInOrOut("SIGN");
                if (!Directory.Exists(baseDir))
                {
                    Directory.CreateDirectory(baseDir);
                }
                // A new staging file is created holding an empty JSON array, so later reads always
                // find valid JSON.
                if (!File.Exists(filePath))
                {
                    File.Create(filePath).Close();
                    List<EngineerWorkOrderDetailViewModel> data = new List<EngineerWorkOrderDetailViewModel>();
                    using (StreamWriter sw = File.CreateText(filePath))
                    {
                        Newtonsoft.Json.JsonSerializer serializer = new Newtonsoft.Json.JsonSerializer();
                        serializer.Serialize(sw, data);
                    }
                }
                else
                {
                    // An existing file holds completed rows from an earlier session that may not
                    // have reached the server. Non-empty content is deserialised, and a null
                    // result is treated as no rows.
                    string Content = Fentavan.Utility.IO.FileHelper.ReadFile(filePath);

                    if (!string.IsNullOrEmpty(Content))
                    {
                        List<EngineerWorkOrderDetailViewModel> data = _jsonSerializer.Deserialize<List<EngineerWorkOrderDetailViewModel>>(Content);
                        if ((data ?? new List<EngineerWorkOrderDetailViewModel>()).Count() > 0)
                        {
                            // Sends the leftover rows for the current machine. Only after that
                            // call returns is the file overwritten with an empty array. If the
                            // call throws, the file is left as it was and the rows are retried on
                            // the next load.
                            await _scanCommon.EngineerUpdateWorkOrderDetailDataAsync(data, machineDto);
                            Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(new List<EngineerWorkOrderDetailViewModel>(), true), filePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during initialisation ends up here. The message is shown and the
                // text box is not focused.
                Loading(false, ex.Message);
                return;
            }

            Loading(false);

            // Focuses the text box so keyboard-wedge scanner input lands there.
            ScanValue.Focus();
        }

        #region 按钮事件

        /// <summary>
        /// 操作人签入
        /// </summary>
        private async void btnSignIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await UserSignInOrOut("SIGN");
        }

        /// <summary>
        /// 操作人签出
        /// </summary>
        private async void btnSignOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // After signing out, any partly scanned order is pushed to the server through
            // SaveData.
            await UserSignInOrOut("SIGNOUT");
            await SaveData();
        }

        /// <summary>
        /// 工单完工确认
        /// </summary>
        private async void btnConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Marks the whole loaded order as finished. The steps are: check with sign-in
            // required, make sure any typed code belongs to the loaded order, ask for
            // confirmation, and only for a partly scanned order verify it on the server, post
            // every row as complete, print and clear.
            Loading();
            try
            {
                if (!await CheckAsync(true))
                {
                    return;
                }

                // A code typed or picked from the grid must belong to the loaded order, so a
                // different order cannot be confirmed by mistake. An empty box skips this test.
                if (!string.IsNullOrWhiteSpace(ScanValue.Text))
                {
                    var resultCheck = _scanCommon.EngineerCheckCodeInCurrentData(ScanValue.Text, WorkOrderDetailData);

                    if (!resultCheck.Success)
                    {
                        Loading(false, L["Package::DataScan:ScanWorkOrderNotEqualWithCurrencyWorkOrder"]);
                        return;
                    }
                }

                if (WorkOrderDetailData == null || WorkOrderDetailData.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                    return;
                }

                // Clears the busy state before the modal confirmation. The message names the first
                // row's work order number.
                Loading(false);

                DialogResult dialogResult = XtraMessageBox.Show(L["Package::DataScan:Conductendconfirmation"] + " " + WorkOrderDetailData.FirstOrDefault().Wono, "", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }

                // The block below runs only when the counter labels show partial progress,
                // compared as text. With BoardCount "10" and ScanCount "4" it runs. With "10" and
                // "10", or with ScanCount "0", nothing is sent and the grid stays as it is.
                Loading();
                // 工单数量不相等才需要走后台
                if (ScanCount.Text != BoardCount.Text && ScanCount.Text != "0")
                {
                    // Fetches every row of the order in one page through the very large
                    // MaxResultCount.
                    var woNoResult = await _engineerWorkOrdersAppService.GetListAsync(new GetEngineerWorkOrdersInput() { Wono = WorkOrderDetailData.FirstOrDefault().Wono, MaxResultCount = 9999999 });

                    if (woNoResult == null || woNoResult.Items == null || woNoResult.Items.Count <= 0)
                    {
                        Loading(false, L["Package::DataScan:Wononotfound"]);
                        return;
                    }

                    // The order must already have a start time and must not have an end time.
                    // Otherwise the matching message is shown and nothing is changed.
                    if (!woNoResult.Items.Select(x => x.EngineerWorkOrder).FirstOrDefault().StartTime.HasValue)
                    {
                        Loading(false, L["Package::DataScan:Scanningunit"]);
                        return;
                    }

                    if (woNoResult.Items.Select(x => x.EngineerWorkOrder).FirstOrDefault().EndTime.HasValue)
                    {
                        Loading(false, L["Package::DataScan:Confirmend"]);
                        return;
                    }

                    // Every row is forced to fully scanned: the count equals the total, Status is
                    // 1, and the operator and machine are stamped.
                    WorkOrderDetailData.ForEach(item =>
                    {
                        item.ScanCnt = item.TotalCnt;
                        item.ScanningDate = DateTime.Now;
                        item.Status = 1;
                        item.OperatePeople = PersonValue;
                        item.MachineId = machineDto.Id;
                    });

                    // The wait form is shown only when it is not already visible, because showing
                    // it twice would fail. The catch below closes it again on error.
                    if (!splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.ShowWaitForm();
                    }
                    splashScreenManager1.SetWaitFormDescription(L["Package::DataScan:Scanningdataprocessing"]);

                    var workOrderDetail = _objectMapper.Map<List<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(WorkOrderDetailData);

                    // Scans of OrderId type pass an extra true to the status update. Every other
                    // type uses the default overload.
                    if (scanCodeType == ScanCodeType.OrderId)
                    {
                        await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                    }
                    else
                    {
                        await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople);
                    }

                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }

                    // msgType 0 shows the message in the success colour instead of the warning
                    // colour.
                    Loading(false, L["Package::DataScan:Conductendconfirmation"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Success"], 0);

                    // Prints the completion label for the order, but only when automatic printing
                    // is enabled in the CU settings.
                    await CompleteHandlePrint(new List<string> { WorkOrderDetailData.FirstOrDefault().Wono },
                        productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinterReport,
                        productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinter,
                        productionSchedulingSettingDto.EngineeringCUSettingDto.IsAutoCUPrinterReport);

                    // Empties the grid, counters and scan type, then writes an empty array to the
                    // staging file because the order is finished.
                    SetDetailData(null);
                    saveWorkOrderDetail = new List<EngineerWorkOrderDetailViewModel>();
                    Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);
                }
            }
            catch (Exception ex)
            {
                // Closes a wait form left open by a failed server call before the error is shown.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        /// <summary>
        /// 撤销工单(重新完工)
        /// </summary>
        private async void btnRevoke_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Undoes the whole loaded order. The checks match Confirm, and after confirmation
            // every row is reset to unscanned and posted, with no server-side state test first.
            Loading();
            try
            {
                if (!await CheckAsync(true))
                {
                    return;
                }

                if (!string.IsNullOrWhiteSpace(ScanValue.Text))
                {
                    var resultCheck = _scanCommon.EngineerCheckCodeInCurrentData(ScanValue.Text, WorkOrderDetailData);

                    if (!resultCheck.Success)
                    {
                        Loading(false, L["Package::DataScan:ScanWorkOrderNotEqualWithCurrencyWorkOrder"]);
                        return;
                    }
                }

                if (WorkOrderDetailData == null || WorkOrderDetailData.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                    return;
                }

                Loading(false);

                DialogResult dialogResult = XtraMessageBox.Show(L["Package::DataScan:RevokeWonoconfirmation"] + " " + WorkOrderDetailData.FirstOrDefault().Wono, "", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }

                Loading();

                // Clears the scan count, date, operator and machine on every row, and sets Status
                // back to 0.
                WorkOrderDetailData.ForEach(item =>
                {
                    item.ScanningDate = null;
                    item.ScanCnt = null;
                    item.OperatePeople = string.Empty;
                    item.Status = 0;
                    item.MachineId = null;
                });

                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                }
                splashScreenManager1.SetWaitFormDescription(L["Package::DataScan:Scanningdataprocessing"]);

                var workOrderDetail = _objectMapper.Map<List<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(WorkOrderDetailData);

                // The reset rows are posted with the same OrderId-dependent overload choice used
                // by the scan paths.
                if (scanCodeType == ScanCodeType.OrderId)
                {
                    await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                }
                else
                {
                    await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople);
                }

                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }

                Loading(false, L["Package::DataScan:RevokeWonoconfirmation"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Success"], 0);

                // The order is cleared locally and the staging file emptied, so the revoked rows
                // cannot be re-sent at the next load.
                SetDetailData(null);
                saveWorkOrderDetail = new List<EngineerWorkOrderDetailViewModel>();
                Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        private void btnReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the grid only on screen, after confirmation. There is no server call and the
            // staging file is not changed. With no rows loaded it just refreshes the message bar.
            Loading();

            if (WorkOrderDetailData?.Count > 0)
            {
                Loading(false);
                DialogResult dialogResult = XtraMessageBox.Show(L["Package::DataScan:Reset"], string.Empty, MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
                iscomplete = false;
                SetDetailData(null);
            }

            Loading(false);
        }

        /// <summary>
        /// 界面自定义 保存
        /// </summary>
        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the grid's current layout under the route key that initialisation reads, so it
            // is applied on the next load.
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = "EngineeringOrder.EngineerProductionScan",
                Config = gridView1.GetLayoutString()
            });
            Loading(false, L["iShare::SuccessfullySaved"], 0);
        }

        /// <summary>
        /// 界面自定义 重置
        /// </summary>
        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletes the saved layout. The grid on screen keeps its current layout until the
            // control is loaded again.
            await _pageConfigurationAppService.DeletePageConfigAsync("EngineeringOrder.EngineerProductionScan");
            Loading(false, L["iShare::SuccessfullyRestored"], 0);
        }

        #endregion

        #region Scan

        /// <summary>
        /// 扫描按钮
        /// </summary>
        private async void btnScan_Click(object sender, EventArgs e)
        {
            Loading();
            try
            {
                // UnKonw makes ScanAsync work out for itself what kind of code was entered.
                bool result = await ScanAsync(ScanValue.Text, ScanCodeType.UnKonw);
                // The result picks one of two sound names. The modal Warning dialog then gets the
                // same result.
                if (result)
                {
                    SoundPlayerHelper.SoundPlayer("扫描成功");
                }
                else
                {
                    SoundPlayerHelper.SoundPlayer("扫描失败");
                }
                Warning dialogWarning = new Warning()
                {
                    result = result
                };
                dialogWarning.ShowDialog();
                // Refreshes the counters and grid. When the scan finished an order,
                // WorkOrderDetailData is null here, so this empties the grid and zeroes the
                // counters.
                SetDetailData(WorkOrderDetailData);
            }
            catch (Exception ex)
            {
                // Closes the wait form if a server call failed while it was up.
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                Loading(false, ex.Message);
                return;
            }

            Loading(false);

            ScanValue.Focus();
        }

        /// <summary>
        /// 撤销按钮
        /// </summary>
        private async void btnRevokeScan_Click(object sender, EventArgs e)
        {
            Loading();
            try
            {
                // Revokes the code in the text box. RevocationScan shows its own messages when it
                // refuses.
                await RevocationScan(ScanValue.Text);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        /// <summary>
        /// 鼠标右键扫描
        /// </summary>
        private async void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            // Scans every selected grid row by its Upi.
            Loading();

            try
            {
                bool result = true;

                // Returns the handles of the selected rows, since multi-select is on. When nothing
                // is selected, no scan, sound or dialog happens.
                int[] resultSave = gridView1.GetSelectedRows();

                if (resultSave.Count() > 0)
                {
                    foreach (var item in resultSave)
                    {
                        EngineerWorkOrderDetailViewModel model = gridView1.GetRow(item) as EngineerWorkOrderDetailViewModel;
                        // WDUpi skips the membership check in ScanAsync, but the branch taken
                        // still follows the stored scanCodeType. A row that is not a detail row
                        // gives a null Upi, which ScanAsync rejects. Each call overwrites result,
                        // so the sound and dialog reflect the last selected row.
                        result = await ScanAsync(model?.Upi, ScanCodeType.WDUpi);
                    }

                    if (result)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }

                    Warning dialogWarning = new Warning()
                    {
                        result = result
                    };
                    dialogWarning.ShowDialog();
                    SetDetailData(WorkOrderDetailData);
                }
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
            ScanValue.Focus();
        }

        /// <summary>
        /// 鼠标右键撤销
        /// </summary>
        private async void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Revokes every selected row by its Upi.
            Loading();

            try
            {
                int[] resultSave = gridView1.GetSelectedRows();

                if (resultSave.Count() > 0)
                {
                    foreach (var item in resultSave)
                    {
                        EngineerWorkOrderDetailViewModel model = gridView1.GetRow(item) as EngineerWorkOrderDetailViewModel;
                        await RevocationScan(model?.Upi);
                    }

                    // Re-sorts newest scan first, so rows with a null ScanningDate sort last. The
                    // grid is then rebound. RevocationScan has already updated the scanned and
                    // unscanned counters, and BoardCount is left unchanged.
                    WorkOrderDetailData = WorkOrderDetailData.OrderByDescending(t => t.ScanningDate).ToList();

                    gridControl1.DataSource = WorkOrderDetailData;
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        /// <summary>
        /// 鼠标右键打印
        /// </summary>
        private async void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Loading();
            try
            {
                // Reprints a label for the focused row only, not for the whole selection.
                EngineerWorkOrderDetailViewModel viewmodel = gridView1.GetFocusedRow() as EngineerWorkOrderDetailViewModel;
                if (viewmodel == null || viewmodel.Upi.IsNullOrEmpty())
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"]);
                    return;
                }

                // The check is needed because the report template and printer come from the
                // settings it refreshes.
                if (!await CheckAsync(true))
                {
                    Loading(false);
                    return;
                }

                // Uses the CU supplementary report template, not the completion template used by
                // CompleteHandlePrint.
                await HandlePrint(new List<string> { viewmodel.Upi }, productionSchedulingSettingDto.EngineeringCUSettingDto.CUSupplementaryReport, productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinter);
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        /// <summary>
        /// grid的点击事件
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            // Copies the clicked row's Upi into the text box, so Confirm, Revoke and the scan
            // button act on that row.
            EngineerWorkOrderDetailViewModel viewmodel = gridView1.GetFocusedRow() as EngineerWorkOrderDetailViewModel;
            if (viewmodel == null)
            {
                return;
            }

            ScanValue.Text = viewmodel.Upi;
        }

        /// <summary>
        /// grid数据源更改宽度自动调整
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Refits column widths every time the grid is bound to a new list.
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// 处理grid显示
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Status values are shown through localisation keys. A value of 1 looks up
            // "Package::Enum:Status:1".
            if (e.Column.FieldName == "Status")
            {
                e.DisplayText = L["Package::Enum:" + e.Column.FieldName + ":" + e.Value.ToString()];
            }
        }

        /// <summary>
        /// 颜色处理
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Colours rows by comparing the displayed scan and total counts as text. Scanned 3 of
            // total 5 turns orange. Scanned 5 of 5 turns green. A blank or "0" scan count against
            // a non-zero total keeps the default colour.
            GridView view = sender as GridView;
            // Negative handles belong to non-data rows, such as group rows, so they are not
            // coloured.
            if (e.RowHandle >= 0)
            {
                string scanCnt = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ScanCnt"]);
                string totalCnt = view.GetRowCellDisplayText(e.RowHandle, view.Columns["TotalCnt"]);
                if (!string.IsNullOrEmpty(scanCnt) && scanCnt != "0" && totalCnt != scanCnt)
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkOrange;
                }
                else if (!string.IsNullOrEmpty(scanCnt) && totalCnt == scanCnt)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// 扫描回车键
        /// </summary>
        private async void ScanValue_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Loading runs on every key press, so each keystroke restarts the timer and blanks the
            // message bar. Only Enter, character 13, triggers a scan.
            Loading();
            try
            {
                if (e.KeyChar == 13)
                {
                    bool result = await ScanAsync(ScanValue.Text, ScanCodeType.UnKonw);
                    if (result)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                    Warning dialogWarning = new Warning()
                    {
                        result = result
                    };
                    dialogWarning.ShowDialog();
                    SetDetailData(WorkOrderDetailData);
                    // Loading(false) also clears the text box, ready for the next code.
                    Loading(false);

                    ScanValue.Focus();
                }
            }
            catch (Exception ex)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                // The exception is reported and the handler ends, so the text box is not
                // refocused.
                Loading(false, ex.Message);
            }
        }

        /// <summary>
        /// 串口获取数据
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived is raised on a thread-pool thread, so all the work, including reading
            // the port, is marshalled to the UI thread with BeginInvoke. The async lambda runs as
            // an async void, so its own try block is the only thing that catches errors.
            this.BeginInvoke((Action)(async () =>
            {
                ScanValue.Text = string.Empty;
                // ReadExisting takes whatever is in the buffer at this moment. The text box shows
                // the raw text.
                ScanValue.Text = serialPort1.ReadExisting();
                Loading();
                try
                {
                    // The code is trimmed, stripped of CR and LF, and upper-cased before scanning.
                    // For example, "abc123\r\n" becomes "ABC123".
                    bool result = await ScanAsync(ScanValue.Text.Trim().Replace("\r", "").Replace("\n", "").ToUpper(), ScanCodeType.UnKonw);
                    if (result)
                    {
                        SoundPlayerHelper.SoundPlayer("扫描成功");
                    }
                    else
                    {
                        SoundPlayerHelper.SoundPlayer("扫描失败");
                    }
                    Warning dialogWarning = new Warning()
                    {
                        result = result
                    };
                    dialogWarning.ShowDialog();
                    SetDetailData(WorkOrderDetailData);
                }
                catch (Exception ex)
                {
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    Loading(false, ex.Message);
                    return;
                }

                Loading(false);

                ScanValue.Focus();
            }));
        }

        /// <summary>
        /// Sends the current rows to the server while an order is loaded and at least one row still
        /// has Status 0. With 10 rows of which 4 are done, the call is made. When all 10 are done
        /// nothing is sent, since completion was already posted. It returns false after showing any
        /// error, and ScanAsync relies on that to stop switching orders.
        /// </summary>
        public async Task<bool> SaveData()
        {
            try
            {
                if (WorkOrderDetailData?.Count > 0)
                {
                    if (WorkOrderDetailData.Count(t => t.Status == 0) > 0)
                    {
                        if (WorkOrderDetailData.Where(t => t.Status == 1).Count() != WorkOrderDetailData.Count())
                        {
                            await _scanCommon.EngineerUpdateWorkOrderDetailDataAsync(WorkOrderDetailData, machineDto);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves partial progress whenever the control loses focus.
        /// </summary>
        private async void CUScan_Leave(object sender, EventArgs e)
        {
            Loading();

            try
            {
                await SaveData();
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message);
                return;
            }

            Loading(false);
        }

        private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
        }

        #endregion

        #region 各种校验

        /// <summary>
        /// Opens the sign-in or sign-out dialog. The operation type is "SIGN" or "SIGNOUT".
        /// </summary>
        private async Task UserSignInOrOut(string operationType)
        {
            Loading();

            // Settings and machine must be loaded before the dialog can be given the machine and
            // port details. A signed-in operator is not required, since this method is how one
            // signs in.
            if (!await CheckAsync(false))
            {
                return;
            }

            Loading(false);

            var data = await _dialogUserSign.UserSignInOrOut(operationType, machineDto.MDCode, machineDto.Id, workGroupId, PersonValue, productionSchedulingSettingDto.EngineeringCUSettingDto.ComPort, productionSchedulingSettingDto.EngineeringCUSettingDto.Baudrate);

            // The dialog's operator list replaces both the machine's copy and PersonValue. An
            // empty list shows as a single space on the label.
            machineDto.OperatePeople = data.PersonValue;
            PersonValue = data.PersonValue;

            Loading(false, data.ReturnMes, 0);
            Person.Text = string.IsNullOrEmpty(data.PersonValue) ? " " : data.PersonValue;

            // Opens the scanner port only when both a port name and a baud rate are configured.
            // Once open it stays open, so later sign-ins neither reopen it nor change its name. A
            // SerialPort's name cannot be changed while it is open.
            if (!string.IsNullOrWhiteSpace(productionSchedulingSettingDto.EngineeringCUSettingDto.ComPort) && !string.IsNullOrWhiteSpace(productionSchedulingSettingDto.EngineeringCUSettingDto.Baudrate))
            {
                try
                {
                    if (!serialPort1.IsOpen)
                    {
                        serialPort1.PortName = productionSchedulingSettingDto.EngineeringCUSettingDto.ComPort;
                        // A non-numeric baud rate, for example anything other than digits like
                        // "9600", makes int.Parse throw. A missing or busy port makes Open throw.
                        // Both are shown in a message box and the sign-in result stands.
                        serialPort1.BaudRate = int.Parse(productionSchedulingSettingDto.EngineeringCUSettingDto.Baudrate);
                        serialPort1.Open();
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Handles one scanned code and returns whether it was accepted. The steps are: validate,
        /// optionally detect whether the code belongs to the loaded order, otherwise look up the
        /// order on the server and load it, then apply the scan according to the stored
        /// scanCodeType.
        /// </summary>
        private async Task<bool> ScanAsync(string code, ScanCodeType currentScanCodeType)
        {
            // An empty code is refused with the prompt to enter one.
            if (string.IsNullOrEmpty(code))
            {
                Loading(false, L["Package::OMSClient:InputCode"]);
                return false;
            }

            // Refreshes the settings and requires a signed-in operator before anything is changed.
            if (!await CheckAsync(true))
            {
                return false;
            }

            // Only codes of unknown kind are matched against the loaded order. A code that belongs
            // to another order is allowed only when switching orders is enabled, and the current
            // order's partial progress is saved first. If that save fails, the scan stops.
            if (currentScanCodeType == ScanCodeType.UnKonw)
            {
                var checkCodeInCurrentDataResult = _scanCommon.EngineerCheckCodeInCurrentData(code, WorkOrderDetailData);

                if (!checkCodeInCurrentDataResult.Success)
                {
                    if (!productionSchedulingSettingDto.EngineeringCUSettingDto.IsScanSwitchWorkOrder)
                    {
                        Loading(false, L["Package::DataScan:WonoCanNotSwitch"]);
                        return false;
                    }

                    if (!await SaveData())
                    {
                        return false;
                    }
                }

                // Takes the type the check reports. When it reports UnKonw, the server lookup
                // below runs and the grid is reloaded.
                scanCodeType = checkCodeInCurrentDataResult.Data;
            }

            // Tries every ScanCodeType value, in the order Enum.GetValues returns them, until one
            // lookup returns rows. That value becomes scanCodeType.
            if (scanCodeType == ScanCodeType.UnKonw)
            {
                PagedResultDto<EngineerWorkOrderWithNavigationPropertiesDto> woNoResult = null;

                foreach (var scanType in Enum.GetValues(typeof(ScanCodeType)))
                {
                    woNoResult = await _scanCommon.EngineerGetWorkOrderWithNavigationPropertiesDtoAsync(code, (ScanCodeType)scanType, machineDto.OperationId.Value);

                    if (woNoResult != null)
                    {
                        if (woNoResult.Items != null)
                        {
                            if (woNoResult.Items?.Count > 0)
                            {
                                this.scanCodeType = (ScanCodeType)scanType;
                                break;
                            }
                        }
                    }
                }

                // When no type matched, woNoResult holds the last empty or null result and the
                // code is reported as unknown.
                if (woNoResult == null || woNoResult.Items == null || woNoResult.Items.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:Barcodedoesnotexist"]);
                    return false;
                }

                // Fetches every detail row of the found order, limited to the operation's
                // TypeName, in one page.
                GetEngineerWorkOrdersInput param = new GetEngineerWorkOrdersInput();
                var dto = await _operationAppService.GetAsync(machineDto.OperationId.Value);
                param.Wono = woNoResult.Items.Select(x => x.EngineerWorkOrder).FirstOrDefault().Wono;
                param.TypeName = dto.TypeName;
                param.MaxResultCount = 9999999;
                var woNoResultGroup = await _engineerWorkOrdersAppService.GetListAsync(param);

                // Groups the rows by previous operation and checks each group once, using the
                // first row's Upi. Rows with LastOPCode A, A and B give two checks. Any failing
                // group aborts the scan with its message.
                var groups = woNoResultGroup.Items.Select(x => x.EngineerWorkOrderDetail).GroupBy(x => x.LastOPCode).ToList();

                foreach (var item in groups)
                {
                    var result = await _scanCommon.EngineerCheckLastOPNotCompletedAsync(
                        productionSchedulingSettingDto.EngineeringOPSettingDto.ProcessRestrictions,
                        item.Key,
                        woNoResultGroup.Items.Select(x => x.EngineerWorkOrderDetail).Where(x => x.LastOPCode == item.Key).FirstOrDefault().Upi);

                    if (!result.Success)
                    {
                        Loading(false, result.Msg);
                        return false;
                    }
                }

                // An OrderId code is refused when no rows are loaded.
                if (scanCodeType == ScanCodeType.OrderId)
                {
                    if (WorkOrderDetailData == null || WorkOrderDetailData?.Count == 0)
                    {
                        Loading(false, L["Package::OMSClient:ScanUPIfirst"]);
                        return false;
                    }
                }

                if (scanCodeType == ScanCodeType.OrderId)
                {
                    // It is also refused when the code is already an OrderId of the loaded rows.
                    // Both cases show the same message.
                    if (WorkOrderDetailData.Select(x => x.OrderId).Contains(code))
                    {
                        Loading(false, L["Package::OMSClient:ScanUPIfirst"]);
                        return false;
                    }
                }

                //数据源转成数据对象集合
                iscomplete = false;
                // Converts the lookup into rows and a completed flag, starting from iscomplete set
                // to false. A message that comes with success is shown in green, and one that
                // comes with failure in the warning colour.
                var convertingReult = await _scanCommon.EngineerCheckCompletedAsync(woNoResult, scanCodeType, iscomplete);

                iscomplete = convertingReult.SecondData;
                if (!string.IsNullOrEmpty(convertingReult.Msg))
                {
                    if (convertingReult.Success)
                    {
                        Loading(false, convertingReult.Msg, 0);
                    }
                    else
                    {
                        Loading(false, convertingReult.Msg);
                    }
                }

                // An order that is already complete leaves the grid empty. Otherwise its rows are
                // loaded, and a failed conversion still returns false after the grid has been
                // updated.
                if (iscomplete)
                {
                    SetDetailData(null);
                }
                else
                {
                    SetDetailData(convertingReult.Data);
                }

                if (!convertingReult.Success)
                {
                    return false;
                }
            }

            // Branches on the stored field, not the parameter. Types not listed fall through and
            // return true with no change.
            switch (scanCodeType)
            {
                case ScanCodeType.WDUpi:
                    bool isChange = false;
                    // Finds the row by Upi, ignoring case.
                    var dataByUpi = WorkOrderDetailData.FirstOrDefault(x => x.Upi?.ToLower() == code.ToLower());

                    if (dataByUpi == null)
                    {
                        Loading(false, L["Package::OMSClient:InputUpiCode"]);
                        return false;
                    }
                    //不跳过已扫描的数量改变
                    if (dataByUpi.Status != 1)
                    {
                        // Only rows not yet complete are changed. A row with Status 1 is refused
                        // with the already-complete message.
                        isChange = true;
                        if ((dataByUpi.TotalCnt > 1) && productionSchedulingSettingDto.EngineeringOPSettingDto.IsMordPartsScanSetting)
                        {
                            // For multi-part rows, when the setting allows it, the dialog is
                            // pre-filled with the remaining quantity. With a total of 5 and 2
                            // scanned it shows "3". Entering 3 gives 5, which caps the count and
                            // shows the verified message. Entering 1 gives 3. Cancel adds 1. A
                            // non-numeric entry makes int.Parse throw, and the calling handler
                            // reports it.
                            _inputScanNumberDialog.number = ((dataByUpi.TotalCnt) - (dataByUpi.ScanCnt ?? 0)).ToString();
                            if (_inputScanNumberDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                //计算总数返回数字是否正确
                                if (dataByUpi.TotalCnt <= (int.Parse(_inputScanNumberDialog.number) + dataByUpi.ScanCnt ?? 0))
                                {
                                    Loading(false, L["Package::OMSClient:QuantityVerificationIsCorrect"], 0);
                                    dataByUpi.ScanCnt = dataByUpi.TotalCnt;
                                }
                                else
                                {
                                    dataByUpi.ScanCnt = int.Parse(_inputScanNumberDialog.number) + (dataByUpi.ScanCnt ?? 0);
                                }
                            }
                            else
                            {
                                dataByUpi.ScanCnt = dataByUpi.ScanCnt != null ? dataByUpi.ScanCnt + 1 : 1;
                            }
                        }
                        else if ((dataByUpi.TotalCnt ?? 0) == 1)//总数只有1的时候
                        {
                            // Otherwise each scan adds 1, starting from 1 when no count exists
                            // yet.
                            dataByUpi.ScanCnt = dataByUpi.ScanCnt != null ? dataByUpi.ScanCnt + 1 : 1;
                        }
                        else
                        {
                            dataByUpi.ScanCnt = dataByUpi.ScanCnt != null ? dataByUpi.ScanCnt + 1 : 1;
                        }

                        // Once the count reaches the total, it is capped at the total. The row
                        // then gets Status 1 with the time and operator. For example, a total of 1
                        // completes on the first scan.
                        if (dataByUpi.TotalCnt <= dataByUpi.ScanCnt)
                        {
                            dataByUpi.ScanCnt = dataByUpi.TotalCnt;
                            dataByUpi.Status = 1;
                            dataByUpi.ScanningDate = DateTime.Now;
                            dataByUpi.OperatePeople = PersonValue;
                        }

                        // After every count change, all completed rows are rewritten to the
                        // staging file. Progress therefore survives a restart and is sent at the
                        // next load.
                        saveWorkOrderDetail = WorkOrderDetailData.Where(x => x.Status == 1).ToList();
                        Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);
                    }
                    else
                    {
                        Loading(false, L["Package::isComplete"]);
                        return false;
                    }
                    if (isChange)
                    {
                        // When exactly one row is complete, meaning the first completion in the
                        // order, the whole order is posted. The second completion makes the count
                        // 2 and does not post.
                        if (WorkOrderDetailData.Where(x => x.Status == 1).Count() == 1)
                        {
                            if (!splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.ShowWaitForm();
                            }
                            splashScreenManager1.SetWaitFormDescription(L["Package::DataScan:Scanningdataprocessing"]);

                            var workOrderDetail = _objectMapper.Map<List<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(WorkOrderDetailData);

                            if (scanCodeType == ScanCodeType.OrderId)
                            {
                                await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                            }
                            else
                            {
                                await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople);
                            }

                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }
                        }
                    }

                    if (isChange)
                    {
                        // When no row is left pending and the order was not already complete at
                        // load, the whole order is posted again. Then a success message is shown,
                        // the label is printed and the order is cleared. A one-row order triggers
                        // both this post and the first-completion post.
                        if (WorkOrderDetailData.Where(x => x.Status == 0).Count() == 0 && iscomplete == false)
                        {
                            if (!splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.ShowWaitForm();
                            }
                            splashScreenManager1.SetWaitFormDescription(L["Package::DataScan:Scanningdataprocessing"]);

                            var workOrderDetail = _objectMapper.Map<List<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(WorkOrderDetailData);

                            if (scanCodeType == ScanCodeType.OrderId)
                            {
                                await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                            }
                            else
                            {
                                await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople);
                            }

                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }

                            SetDetailData(WorkOrderDetailData);

                            Loading(false, L["ProductionScheduling::Wono"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"], 0);

                            await CompleteHandlePrint(new List<string> { WorkOrderDetailData.FirstOrDefault().Wono },
                                productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinterReport,
                                productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinter,
                                productionSchedulingSettingDto.EngineeringCUSettingDto.IsAutoCUPrinterReport);

                            // Only the field is nulled here. The grid keeps showing the rows until
                            // the caller passes the null to SetDetailData.
                            WorkOrderDetailData = null;
                            saveWorkOrderDetail = new List<EngineerWorkOrderDetailViewModel>();
                            Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);
                        }
                    }

                    break;
                case ScanCodeType.WorkOrderNo:
                    var woNoData = WorkOrderDetailData;
                    // Scanning a work order number completes every pending row at once, then
                    // posts, prints and clears the order. When nothing is pending it does nothing
                    // and still returns true.
                    if (woNoData?.Count(x => x.Status == 0) > 0)
                    {
                        foreach (var item in WorkOrderDetailData)
                        {
                            if (item.Status != 1)
                            {
                                item.ScanCnt = item.TotalCnt;
                                item.Status = 1;
                                item.ScanningDate = DateTime.Now;
                                item.OperatePeople = PersonValue;
                            }
                        }

                        if (!splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.ShowWaitForm();
                        }
                        splashScreenManager1.SetWaitFormDescription(L["Package::DataScan:Scanningdataprocessing"]);

                        var workOrderDetail = _objectMapper.Map<List<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(WorkOrderDetailData);

                        if (scanCodeType == ScanCodeType.OrderId)
                        {
                            await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                        }
                        else
                        {
                            await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople);
                        }

                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }

                        SetDetailData(WorkOrderDetailData);

                        Loading(false, L["ProductionScheduling::Wono"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"], 0);

                        await CompleteHandlePrint(new List<string> { WorkOrderDetailData.FirstOrDefault().Wono },
                                productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinterReport,
                                productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinter,
                                productionSchedulingSettingDto.EngineeringCUSettingDto.IsAutoCUPrinterReport);


                        WorkOrderDetailData = null;
                        saveWorkOrderDetail = new List<EngineerWorkOrderDetailViewModel>();
                        Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);
                    }

                    break;
                case ScanCodeType.OrderId:
                    // Completes only the pending rows whose OrderId matches, ignoring case. The
                    // whole order is still posted.
                    List<EngineerWorkOrderDetailViewModel> orderIdData = WorkOrderDetailData.Where(x => x.OrderId?.ToLower() == code.ToLower()).ToList();
                    if (orderIdData != null)
                    {
                        if (orderIdData.Count(x => x.Status == 0) > 0)
                        {
                            foreach (var item in orderIdData)
                            {
                                if (item.Status != 1)
                                {
                                    item.ScanCnt = item.TotalCnt;
                                    item.Status = 1;
                                    item.ScanningDate = DateTime.Now;
                                    item.OperatePeople = PersonValue;
                                }
                            }

                            if (!splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.ShowWaitForm();
                            }
                            splashScreenManager1.SetWaitFormDescription(L["Package::DataScan:Scanningdataprocessing"]);

                            var workOrderDetail = _objectMapper.Map<List<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(WorkOrderDetailData);

                            if (scanCodeType == ScanCodeType.OrderId)
                            {
                                await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                            }
                            else
                            {
                                await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople);
                            }

                            if (splashScreenManager1.IsSplashFormVisible)
                            {
                                splashScreenManager1.CloseWaitForm();
                            }

                            SetDetailData(WorkOrderDetailData);

                            // When no row remains pending after this, the order is finished,
                            // printed and cleared. Otherwise scanCodeType goes back to UnKonw, so
                            // the next scan goes through detection again.
                            if (WorkOrderDetailData.Count(x => x.Status == 0) == 0)
                            {
                                Loading(false, L["ProductionScheduling::Wono"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"], 0);

                                await CompleteHandlePrint(new List<string> { WorkOrderDetailData.FirstOrDefault().Wono },
                                    productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinterReport,
                                    productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinter,
                                    productionSchedulingSettingDto.EngineeringCUSettingDto.IsAutoCUPrinterReport);

                                WorkOrderDetailData = null;
                                saveWorkOrderDetail = new List<EngineerWorkOrderDetailViewModel>();
                                Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);
                            }
                            else
                            {
                                scanCodeType = ScanCodeType.UnKonw;
                            }
                        }
                    }
                    break;
                case ScanCodeType.PlanNo:
                    var planNoData = WorkOrderDetailData;
                    // The guard looks for pending rows anywhere in the order, but only rows whose
                    // PlanNo matches, ignoring case, are marked. Whatever remains pending, the
                    // order is then posted, reported as scanned, printed and cleared.
                    if (planNoData?.Count(x => x.Status == 0) > 0)
                    {
                        foreach (var item in WorkOrderDetailData.Where(t => t.PlanNo?.ToLower() == code.ToLower()).ToList())
                        {
                            if (item.Status != 1)
                            {
                                item.ScanCnt = item.TotalCnt;
                                item.Status = 1;
                                item.ScanningDate = DateTime.Now;
                                item.OperatePeople = PersonValue;
                            }
                        }

                        if (!splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.ShowWaitForm();
                        }
                        splashScreenManager1.SetWaitFormDescription(L["Package::DataScan:Scanningdataprocessing"]);

                        var workOrderDetail = _objectMapper.Map<List<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(WorkOrderDetailData);

                        if (scanCodeType == ScanCodeType.OrderId)
                        {
                            await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                        }
                        else
                        {
                            await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople);
                        }

                        if (splashScreenManager1.IsSplashFormVisible)
                        {
                            splashScreenManager1.CloseWaitForm();
                        }

                        SetDetailData(WorkOrderDetailData);

                        Loading(false, L["ProductionScheduling::Wono"] + WorkOrderDetailData.FirstOrDefault().Wono + L["Package::DataScan:Scansucceeded"], 0);

                        await CompleteHandlePrint(new List<string> { WorkOrderDetailData.FirstOrDefault().Wono },
                                productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinterReport,
                                productionSchedulingSettingDto.EngineeringCUSettingDto.CUPrinter,
                                productionSchedulingSettingDto.EngineeringCUSettingDto.IsAutoCUPrinterReport);

                        WorkOrderDetailData = null;
                        saveWorkOrderDetail = new List<EngineerWorkOrderDetailViewModel>();
                        Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);
                    }
                    break;
            }

            // Every branch that did not return earlier ends here as accepted, including the
            // no-change cases.
            return true;
        }

        /// <summary>
        /// Undoes the scan of one row by Upi. The checks are: sign-in is required, the code must
        /// belong to the loaded order, and rows must be loaded.
        /// </summary>
        public async Task RevocationScan(string Upi)
        {
            if (string.IsNullOrEmpty(Upi))
            {
                Loading(false, L["Package::OMSClient:SelectItemOne"]);
                return;
            }

            if (!await CheckAsync(true))
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(Upi))
            {
                var resultCheck = _scanCommon.EngineerCheckCodeInCurrentData(Upi, WorkOrderDetailData);

                if (!resultCheck.Success)
                {
                    Loading(false, L["Package::DataScan:ScanWorkOrderNotEqualWithCurrencyWorkOrder"]);
                    return;
                }
            }

            if (WorkOrderDetailData == null || WorkOrderDetailData.Count <= 0)
            {
                Loading(false, L["Package::DataScan:NoWorkOrderData"]);
                return;
            }

            // Matches Upi exactly, including case, unlike ScanAsync, which ignores case.
            EngineerWorkOrderDetailViewModel dataByUpi = WorkOrderDetailData.FirstOrDefault(t => t.Upi == Upi);

            // When every row was complete, the reset is posted to the server, since completion had
            // been posted. Otherwise only the local row is reset. In both cases the row is stamped
            // with the current operator, not cleared.
            if (WorkOrderDetailData.Count(t => t.Status == 0) == 0)
            {
                if (dataByUpi != null)
                {
                    dataByUpi.Status = 0;
                    dataByUpi.ScanningDate = null;
                    dataByUpi.ScanCnt = null;
                    dataByUpi.OperatePeople = PersonValue;
                }

                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                }
                splashScreenManager1.SetWaitFormDescription(L["Package::DataScan:Scanningdataprocessing"]);

                var workOrderDetail = _objectMapper.Map<List<EngineerWorkOrderDetailViewModel>, List<EngineerWorkOrderDetailDto>>(WorkOrderDetailData);

                if (scanCodeType == ScanCodeType.OrderId)
                {
                    await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople, true);
                }
                else
                {
                    await _engineerWorkOrdersAppService.UpdateProductionSchedulingStatus(workOrderDetail, machineDto.Id, machineDto.OperationId.Value, machineDto.OperatePeople);
                }

                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
            }
            else
            {
                if (dataByUpi != null)
                {
                    dataByUpi.Status = 0;
                    dataByUpi.ScanningDate = null;
                    dataByUpi.ScanCnt = null;
                    dataByUpi.OperatePeople = PersonValue;
                }
            }

            // Rewrites the staging file with the rows still complete, then updates two counters.
            // BoardCount is unchanged. For example, 5 complete rows with one revoked give 1
            // unscanned and 4 scanned.
            saveWorkOrderDetail = WorkOrderDetailData.Where(x => x.Status == 1).ToList();
            Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true), filePath);

            NotScanCount.Text = WorkOrderDetailData.Where(t => t.Status == 0).Count().ToString();
            ScanCount.Text = WorkOrderDetailData.Where(t => t.Status == 1).Count().ToString();
        }

        #endregion

        /// <summary>
        /// 检查
        /// </summary>
        private async Task<bool> CheckAsync(bool isCheckSign)
        {
            // Refreshes the settings and machine for the CU station, and with isCheckSign set also
            // requires a signed-in operator. The first call passes null for both, since neither
            // has been loaded yet. On failure the returned message is shown and nothing is
            // replaced.
            var resultRefreshSetting = await _scanCommon.ProjectOrderCheckAsync(productionSchedulingSettingDto, machineDto, SchedulingSettingType.CU, PersonValue, isCheckSign);
            if (!resultRefreshSetting.Success)
            {
                Loading(false, resultRefreshSetting.Msg);
                return false;
            }

            productionSchedulingSettingDto = resultRefreshSetting.Data;
            this.machineDto = resultRefreshSetting.SecondData;

            // Both configured ids are parsed from their setting strings. A missing or malformed
            // value makes Guid.Parse throw, and the caller's handler reports it.
            workGroupId = Guid.Parse(productionSchedulingSettingDto?.EngineeringCUSettingDto.WorkGroupCode);
            machineId = Guid.Parse(productionSchedulingSettingDto?.EngineeringCUSettingDto.Machine);

            return true;
        }

        #region 界面通用处理

        /// <summary>
        /// Prints one label per Upi from the given template and printer. The template setting must
        /// be a Guid string. A template with no report XML prints nothing and shows no message.
        /// </summary>
        private async Task HandlePrint(List<string> upis, string printerReport, string PrinterName)
        {
            if (string.IsNullOrEmpty(printerReport) || string.IsNullOrEmpty(PrinterName))
            {
                Loading(false, L["Package::DataScan:Settemplate"]);
                return;
            }

            var guidLable = Guid.Parse(printerReport);
            var labelDRReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(guidLable);
            if (labelDRReport != null && !string.IsNullOrEmpty(labelDRReport.ReportXml))
            {
                foreach (var item in upis)
                {
                    // Each label is printed with the key "Upi" and one value. Errors are not
                    // caught here, so the calling handler reports them.
                    await _labelPrintService.PrintLableAsync(labelDRReport.Name, PrinterName, "Upi", item);
                }
            }
        }

        /// <summary>
        /// Prints the completion label for each work order number, but only when automatic printing
        /// is on. A missing template or printer shows the template message. Any failure while
        /// parsing, fetching or printing shows the print-error message and is not thrown, so a
        /// completed order is never reported as failed because of printing.
        /// </summary>
        private async Task CompleteHandlePrint(List<string> Wonos, string printerReport, string PrinterName, bool IsAutoPrint)
        {
            //打印报工标签
            if (IsAutoPrint)
            {
                if (string.IsNullOrEmpty(printerReport) || string.IsNullOrEmpty(PrinterName))
                {
                    Loading(false, L["Package::DataScan:Settemplate"]);
                    return;
                }

                try
                {
                    var guidLable = Guid.Parse(printerReport);
                    var labelDRReport = await _stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(guidLable);
                    if (labelDRReport != null && !string.IsNullOrEmpty(labelDRReport.ReportXml))
                    {
                        foreach (var item in Wonos)
                        {
                            await _labelPrintService.PrintLableAsync(labelDRReport.Name, PrinterName, "Wono", item);
                        }
                    }
                }
                catch (Exception)
                {
                    Loading(false, L["Package::OMSClient:PrintError"]);
                }
            }
        }

        /// <summary>
        /// The single place where the loaded rows, the grid and the counters are set together. Rows
        /// are sorted newest scan first, with null dates last. For 10 rows with 3 at Status 1 the
        /// labels show 10, 7 and 3. Rows with any other Status count in neither of the two
        /// counters.
        /// </summary>
        private void SetDetailData(List<EngineerWorkOrderDetailViewModel> data)
        {
            data = data?.OrderByDescending(m => m.ScanningDate).ToList();
            bool TagValue = data?.Count > 0;
            BoardCount.Text = TagValue ? data.Count.ToString() : "0";
            NotScanCount.Text = TagValue ? data.Count(t => t.Status == 0).ToString() : "0";
            ScanCount.Text = TagValue ? data.Count(t => t.Status == 1).ToString() : "0";

            // The sorted copy becomes the working list, holding the same row objects. Rebinding
            // the grid refits the columns and clearing the text box readies the next scan.
            WorkOrderDetailData = data;
            gridControl1.DataSource = data;
            ScanValue.Text = string.Empty;
            // With no rows left, the scan type is reset so the next code goes through detection.
            if (!TagValue)
            {
                scanCodeType = ScanCodeType.UnKonw;
            }
        }

        #endregion

        #region 加载提示条

        /// <summary>
        /// Drives the message bar. Every call restarts the 3.5-second timer, so a message
        /// disappears 3.5 seconds after the last call. With isShow the bar is blanked. A non-blank
        /// msg is shown with a highlighted back colour, in the warning colour when msgType is -1
        /// and green otherwise. With isShow false the text box is also cleared, which is why many
        /// error paths leave an empty box.
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            timer1.Stop();
            timer1.Interval = 3500;
            timer1.Start();

            if (isShow)
            {
                LabelMsg.Text = " ";
                LabelMsg.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
                LabelMsg.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            }

            if (!string.IsNullOrWhiteSpace(msg))
            {
                LabelMsg.Text = msg;
                LabelMsg.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                if (msgType == -1)
                {
                    LabelMsg.PaintAppearanceItemCaption.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF8E32");
                }
                else
                {
                    LabelMsg.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
                }
            }

            if (!isShow)
            {
                ScanValue.Text = string.Empty;
            }
        }

        /// <summary>
        /// Stops the timer so it fires once, then blanks the message while keeping the last text
        /// colour.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            LabelMsg.Text = " ";
            LabelMsg.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion

        /// <summary>
        /// Initialisation runs on Load instead of in the constructor because it needs the built
        /// controls and awaits server calls. Errors are handled inside InitDataBindLoadAsync.
        /// </summary>
        private async void ProjectOrderCUScan_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
    }
}
