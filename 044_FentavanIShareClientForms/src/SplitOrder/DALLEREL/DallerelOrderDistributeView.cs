/*
 * Moves order json files to idle WCC workstations on a timer and shows the pending queue in a
 * grid. Loading the control localizes the ribbon and columns, loads the split-order settings, may
 * check a license key file, then prepares the queue table and binds it. Start and Stop switch a
 * one-second timer. Each tick converts json from the cupboard and bathroom folders with
 * ImportSpecialJson and from each split path with ImportJson, then rebinds the grid. Both import
 * paths choose a station with GetIdleClient, wait for a converter to write an xml beside the json,
 * copy that xml into the station's JsonPath and back up the json. ImportJson reads its queue back
 * from the grid's DataSource, so DataBind must have run first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using ELTATO.DataTransform;
using ELTATO.DataTransform.Optimize;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using ELTATO.Version;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.SplitOrder.DallerelOrderInfo;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DALLEREL
{
    public partial class DallerelOrderDistributeView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency

    {
        /// <summary>
        /// Localization lookup used for button captions, column captions, the rate prompt, the
        /// status display text and the conversion timeout message.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Used for two checks: whether the Setting button is shown, and whether a failed key file
        /// analysis can be ignored at load.
        /// </summary>
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IDallerelOrderInfoAppService _dallerelOrderInfoAppService;

        /// <summary>
        /// Not readonly. After the user confirms the dialog, its DTO replaces the one used for
        /// dispatching.
        /// </summary>
        private DallerelOdSettingDialog _dallerelOdSettingDialog;

        private ISplitOrderSettingsAppService _splitOrderSettingsAppService;

        /// <summary>
        /// Supplies the station list that GetIdleClient filters and the cupboard, bathroom and
        /// split paths that timer_Tick walks.
        /// </summary>
        private DallerelOdSettingDto _dallerelOdSettingDto;
        private readonly ILogFile _logFile;
        private readonly IOrderLogAppService _orderLogAppService;

        private readonly IJsonSerializer _jsonSerializer;

        private readonly IAddDynamicButtonService _addDynamicButtonService;

        private readonly ExternalContourManager _externalContourManager;
        /// <summary>
        /// Full split-order settings loaded once at startup. IsJsonOuterContour is read from it on
        /// each ImportSpecialJson file, and TimeInterval seeds txtRate.
        /// </summary>
        SplitOrderSettingDto _splitOrderSettingDto;

        /// <summary>
        /// Set only when IsJsonOuterContour is on. It is passed to the external contour update in
        /// ImportSpecialJson.
        /// </summary>
        private IJudgeVersion _version;
        private readonly InitWCCBindManager _initWCCBindManager;

        /// <summary>
        /// Shown when the key file analysis fails and the key version check also fails. Load then
        /// stops before the grid is bound.
        /// </summary>
        private readonly ImportRegisterFileDialog _importFileRegisterDialog;
        /// <summary>
        /// InitializeComponent runs first so the designer fields exist before any handler can touch
        /// them. The dependencies come from the ABP container, which creates a new instance for
        /// each resolve because the class is marked ITransientDependency.
        /// </summary>
        public DallerelOrderDistributeView(
            ILocalizationConfiguration l,
            DogLicenseManager dogLicenseManager,
            IDallerelOrderInfoAppService dallerelOrderInfoAppService,
            DallerelOdSettingDialog dallerelOdSettingDialog,
            ISplitOrderSettingsAppService splitOrderSettingsAppService,
            ILogFile logFile,
            IOrderLogAppService orderLogAppService,
            IJsonSerializer jsonSerializer,
            IAddDynamicButtonService addDynamicButtonService,
            ExternalContourManager externalContourManager,
            InitWCCBindManager initWCCBindManager,
            ImportRegisterFileDialog importFileRegisterDialog
            )
        {
            InitializeComponent();

            L = l;
            this._dogLicenseManager = dogLicenseManager;
            this._dallerelOrderInfoAppService = dallerelOrderInfoAppService;
            this._dallerelOdSettingDialog = dallerelOdSettingDialog;
            this._splitOrderSettingsAppService = splitOrderSettingsAppService;
            _logFile = logFile;
            this._orderLogAppService = orderLogAppService;
            this._jsonSerializer = jsonSerializer;
            this._addDynamicButtonService = addDynamicButtonService;
            _externalContourManager = externalContourManager;
            _initWCCBindManager = initWCCBindManager;
            _importFileRegisterDialog = importFileRegisterDialog;
        }
        /// <summary>
        /// Runs in a fixed order: localize the ribbon and columns, add dynamic buttons, load
        /// settings, optionally check the license, then InitTable. An early return on the license
        /// branch leaves the settings loaded but the grid unbound.
        /// </summary>
        public async Task InitDataBindLoadAsync()
        {

            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnRefresh.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnSetting.InitImageAndLanguage("SplitOrder::Permission:Setting", L);
            repositoryItemTextEdit1.NullValuePrompt = L["SplitOrder::DallerelOrderDistributeView:Rate"];
            // The Setting button stays hidden unless the license grants this policy, so users
            // without the grant cannot change stations or paths.
            btnSetting.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.DallerelSplitOrderDistribute.Setting") ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Designer captions are replaced by keys built from each FieldName. For example, the
            // SalesOrderId column looks up "SplitOrder::DallerelOrderDistributeView:SalesOrderId".
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].Caption = L["SplitOrder::DallerelOrderDistributeView:" + gridView.Columns[i].FieldName];
            }

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // _dallerelOdSettingDto is assigned only here and after a confirmed settings dialog.
            // timer_Tick reads it, so it must be set before Start is used.
            _splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            this._dallerelOdSettingDto = _splitOrderSettingDto.DallerelOdSettingDto;

            // The rate editor is read-only, so this settings value is the limit GetIdleClient
            // applies to the age of a station's time file, in seconds.
            this.txtRate.EditValue = _splitOrderSettingDto.AutomaticSplitOrderSettingDto.TimeInterval;
            if (_splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsJsonOuterContour)
            {
                _version = await _initWCCBindManager.GetIXVersionAsync();
                // The key file is read from the Lic folder under the application base directory.
                var optimizeResult = AnalysisLicenseFactory.AnalysisLiscenseFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lic", "EAI.Key"));
                if (optimizeResult.ResultType == OptimizeResultType.Failed)
                {
                    // CheckKeyVersionAsync is read as a plain bool with no await. A failed key
                    // file analysis is tolerated only when it is true.
                    if (!_dogLicenseManager.CheckKeyVersionAsync)
                    {
                        _logFile.WriteImportLogsFile("加密锁文件异常，信息是" + optimizeResult.Message, true);
                        _importFileRegisterDialog.ShowDialog();
                        return;
                    }
                }
            }
            await InitTable();
        }

        /// <summary>
        /// Prepares the queue table through the service, then fills the grid, so the table exists
        /// before it is queried.
        /// </summary>
        public async Task InitTable()
        {
            await this._dallerelOrderInfoAppService.InitTableAsync();

            await DataBind();
        }

        public async Task DataBind()
        {
            // The returned list becomes the grid's DataSource. ImportJson casts it back with "as
            // List<DallerelOdQueueItemDto>", so any other type makes ImportJson see null and do
            // nothing.
            gridControl.DataSource = await this._dallerelOrderInfoAppService.QueryQueueAsync();
            gridView.LoadLayoutString(string.Empty);
        }

        /// <summary>
        /// Status cells show localized text built from the raw value. For example, a value X looks
        /// up "SplitOrder::Enum:AutomaticImportXmlStatus:X". Other columns keep their default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "OrderStatus")
            {
                e.DisplayText = L["SplitOrder::Enum:AutomaticImportXmlStatus:" + e.Value.ToString()];
            }
        }
        /// <summary>
        /// The button is disabled while running so a second click cannot open the dialog twice. The
        /// overlay covers only the data load and is closed before the modal dialog opens; the catch
        /// closes it when loading fails. Only OK replaces the dispatch settings.
        /// _splitOrderSettingDto is left untouched.
        /// </summary>
        private async void btnSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnSetting.Enabled = false;
                await _dallerelOdSettingDialog.BindData();
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                if (_dallerelOdSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    this._dallerelOdSettingDto = _dallerelOdSettingDialog._dallerelOdSettingDto;

                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }

            }
            catch (Exception ex)
            {

                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                btnSetting.Enabled = true;
            }
        }

        /// <summary>
        /// The button states keep exactly one of Start and Stop enabled. The timer interval is 1000
        /// ms, set in the designer.
        /// </summary>
        private void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            timer.Start();
        }

        private void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            timer.Stop();
        }
        /// <summary>
        /// The timer is disabled for the whole tick so no second tick starts while the awaits below
        /// are pending, and the finally turns it back on. The folders are processed in order:
        /// cupboard, bathroom, each split path, then the grid is refreshed. Any exception ends the
        /// tick early and is written to the daily log.
        /// </summary>
        private async void timer_Tick(object sender, EventArgs e)
        {
            timer.Enabled = false;
            try
            {
                // A null station list gives a null count, and null > 0 is false, so both null and
                // empty lists fall to the "no station" log on every tick.
                if (_dallerelOdSettingDto.WccStations?.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_dallerelOdSettingDto.CupboardPath))
                    {
                        await this.ImportSpecialJson(_dallerelOdSettingDto.CupboardPath);
                    }

                    if (!string.IsNullOrEmpty(_dallerelOdSettingDto.BathroomPath))
                    {
                        await this.ImportSpecialJson(_dallerelOdSettingDto.BathroomPath);
                    }

                    // Null and empty split path lists are handled alike: ?.Count gives null, the
                    // comparison is false, and a log entry is written.
                    if (_dallerelOdSettingDto.SplitPaths?.Count > 0)
                    {
                        for (int i = 0; i < _dallerelOdSettingDto.SplitPaths.Count; i++)
                        {
                            string path = _dallerelOdSettingDto.SplitPaths[i].SplitPath;
                            if (!string.IsNullOrEmpty(path))
                            {
                                await this.ImportJson(path);
                            }
                        }
                    }
                    else
                    {
                        this.AddLog("没有配置拆单路径");
                    }


                    await DataBind();
                }
                else
                {
                    this.AddLog("没有配置WCC工作站");
                }
            }
            catch (Exception ex)
            {

                AddLog(ex.Message);
            }
            finally
            {
                timer.Enabled = true;
            }
        }

        /// <summary>
        /// Works from the folder contents, not the queue. Each json file's name is looked up as an
        /// order, sent to a station chosen from that order's own flags, and then moved to Backup.
        /// At most 101 files are looked at per call: i is compared before it is incremented, so
        /// values 0 to 100 pass and the 102nd file breaks the loop. Skipped files also count toward
        /// the limit.
        /// </summary>
        public async Task ImportSpecialJson(string path)
        {
            var i = 0;
            if (Directory.Exists(path))
            {
                var fileType = new[] { "*.json" };
                var files = FileHelper.GetAllFiles(path, fileType);
                foreach (var jsonFile in files)
                {
                    if (i++ > 100)
                        break;
                    var jsonFileDi = new FileInfo(jsonFile);
                    jsonFileDi.IsReadOnly = false;
                    DallerelWCCStationDto wccStationDto = null;
                    #region 写订单日志


                    DateTime startTime = DateTime.Now;
                    // The order id is the file name without its extension, so "A123.json" becomes
                    // "A123". It is used for the lookup, for the xml name and in the order log.
                    var orderId = Path.GetFileNameWithoutExtension(jsonFileDi.Name);
                    #endregion

                    try
                    {
                        var model = await this._dallerelOrderInfoAppService.QueryItemAsync(orderId);
                        // Files with no matching DALLEREL_OrderInfo row are left in place and logged
                        // again on every tick.
                        if (string.IsNullOrWhiteSpace(model?.OrderId))
                        {
                            AddLog($"订单{orderId}不在BLN_OrderInfo中,请检查是否推送过");
                            continue;
                        }
                        // A null result means every station was filtered out. The file is kept for
                        // a later tick, not failed.
                        wccStationDto = await GetIdleClient(model.IsHandWorkOrder, model.IsAftermarket, model.IsRedrawOrder, model.IsOverallHome, model.ProductLineName);
                        if (wccStationDto==null)
                        {
                            AddLog($"订单【{orderId}】没有空闲工作站,跳过", false);
                            continue;
                        }                      

                        // A file still held open by another process is left alone and picked up on
                        // a later tick.
                        if (!FileHelper.FileIsUsed(jsonFile))
                        {
                            if (_splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsJsonOuterContour)
                            {
                                // The contour update uses _version, which is only assigned when
                                // the same flag was on at load.
                                _externalContourManager.UpdateExternalContourIntoDatabase(_splitOrderSettingDto, jsonFile, _version);
                            }
                            // The station's database name is passed to the converter only when the
                            // station defines one; otherwise the overload without it is used.
                            if (string.IsNullOrWhiteSpace(wccStationDto.DataBaseName))
                            {
                                DataTransformFactory.Create(jsonFile, false, false, true);
                            }
                            else
                            {
                                DataTransformFactory.Create(jsonFile, false, false, true, wccStationDto.DataBaseName);
                            }
                            // The converter is expected to write orderId.xml in the json's folder.
                            // The loop sleeps synchronously in 100 ms steps until that file
                            // appears or timeSan passes 30000. That is at most 301 sleeps, about
                            // 30.1 s, before giving up.
                            var tempXmluri = orderId + ".xml";
                            var tempXmlFile = Path.Combine(Path.GetDirectoryName(jsonFile), tempXmluri);
                            int timeSan = 0;
                            do
                            {
                                timeSan += 100;
                                System.Threading.Thread.Sleep(100);
                            } while (!File.Exists(tempXmlFile) && timeSan <= 30000);
                            if (File.Exists(tempXmlFile))
                            {
                                // The xml goes to the station's JsonPath, overwriting any file of
                                // the same name. The json is moved into a Backup subfolder of the
                                // source path, so a later tick does not deliver it again.
                                Fentavan.Utility.IO.FileHelper.CopyFile(tempXmlFile, Path.Combine(wccStationDto.JsonPath, tempXmluri), true);
                                string folderBackupPath = path + "\\Backup";
                                if (!Directory.Exists(folderBackupPath))
                                {
                                    Directory.CreateDirectory(folderBackupPath);
                                }
                                FileHelper.CopyFile(jsonFile, Path.Combine(folderBackupPath, Path.GetFileName(jsonFile)), true);
                                FileHelper.DeleteFile(jsonFile, false);
                            }
                            else
                            {
                                // The timeout is logged and rethrown, so the catch below deletes
                                // the json and writes an order log.
                                AddLog($"订单【{orderId}】已超过30秒，仍未生成xml文件");
                                throw new Exception(L["SplitOrder::DallerelOrderDistributeView:ConvertOverTime"]);
                            }

                        }
                        else
                        {
                            AddLog($"文件{orderId}被占用,暂时跳过");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure here, from the lookup, conversion, timeout or copy, deletes
                        // the source json so the order is not retried. The failure is recorded as
                        // an order log with the chosen station's account, or an empty handler if
                        // no station had been picked.
                        if (FileHelper.IsExistFile(jsonFile))
                        {
                            FileHelper.DeleteFile(jsonFile, false);
                        }

                        var createLogDto = new OrderLogCreateDto()
                        {
                            OrderId = orderId,
                            OrderCode = orderId,
                            Handler = wccStationDto?.Account ?? "",
                            StartTime = startTime,
                            EndTime = DateTime.Now,
                            FileName = orderId,
                            ExceptionMsg = ex.Message,
                            IPAddress = IPScanner.GetIpAddress(),
                        };
                        await _orderLogAppService.CreateAsync(createLogDto);

                    }
                }
            }
            else
            {
                // A missing folder is only logged, and the log repeats on every tick while the
                // path is configured.
                AddLog($"路径{path}不存在,跳过");
            }
        }
        /// <summary>
        /// Works from the queue bound to the grid, not the folder listing. Items are grouped by
        /// sales order, and a sales order is sent only when all of its json files are present. All
        /// of its items go to one station, and that station is saved for the sales order. Unlike
        /// ImportSpecialJson, the source json is copied to Backup but left in place.
        /// </summary>
        public async Task ImportJson(string path)
        {
            var datatable = gridControl.DataSource as List<DallerelOdQueueItemDto>;
            if (datatable?.Count > 0)
            {
                // Paths are compared case-insensitively, so an item with "D:\Split\A" matches the
                // path "d:\split\a". Items are taken oldest CreatedTime first, which sets the
                // order in which sales orders are handled.
                var pathItems = datatable.FindAll(x => x.JsonPath?.ToLower() == path?.ToLower()).OrderBy(x => x.CreatedTime).ToList();

                //取出所有订单
                var salesOrderIds = pathItems.Select(x => x.SalesOrderId).Distinct().ToList();
                foreach (var salesOrderId in salesOrderIds)
                {
                    bool updateWccStation = false;
                    var orderItems = pathItems.FindAll(x => x.SalesOrderId == salesOrderId);
                    // Completeness check. If sales order S has items O1 and O2 and O2.json is
                    // missing, all of S is skipped on this tick and logged as a routine entry, not
                    // an exception.
                    if (orderItems.FirstOrDefault(x => !File.Exists(Path.Combine(x.JsonPath, x.OrderId + ".json"))) != null)
                    {
                        this.AddLog($"销售单【{salesOrderId}】不齐套,跳过", false);
                        continue;
                    }
                    //根据销售单得到获取工作站配置

                    var hand = orderItems.FirstOrDefault(x => x.IsHandWorkOrder)!=null;
                    var after = orderItems.FirstOrDefault(x => x.IsAftermarket) != null;
                    var redraw = orderItems.FirstOrDefault(x => x.IsRedrawOrder) != null;
                    var overAll = orderItems.FirstOrDefault(x => x.IsOverallHome) != null;
                    var pln = orderItems.FirstOrDefault()?.ProductLineName;

                    await this._dallerelOrderInfoAppService.QueryWCCStationInfoAsync(salesOrderId);
                    // The station is chosen once per sales order. Each flag passed is true when
                    // any item of the order carries it, and the product line comes from the first
                    // item only.
                    var wccStationDto = await this.GetIdleClient(hand, after, redraw, overAll, pln);
                    foreach (var orderItem in orderItems)
                    {
                        // Without a station every item of the order is logged and skipped, and
                        // updateWccStation stays false, so nothing is saved for this sales order.
                        if (wccStationDto== null)
                        {
                            AddLog($"订单【{orderItem.OrderId}】没有空闲工作站,跳过", false);
                            continue;
                        }

                        var jsonFile = Path.Combine(orderItem.JsonPath, orderItem.OrderId + ".json");
                        if (!File.Exists(jsonFile))
                        {
                            AddLog("JSON文件不存在,路径:" + jsonFile);
                            continue;
                        }

                        #region 写订单日志


                        DateTime startTime = DateTime.Now;
                        #endregion

                        try
                        {
                            var jsonFileDi = new FileInfo(jsonFile);
                            jsonFileDi.IsReadOnly = false;

                            if (!FileHelper.FileIsUsed(jsonFile))
                            {
                                // The finish time is written before conversion starts, so it is
                                // set even when the conversion later times out.
                                await this._dallerelOrderInfoAppService.UpdateFinishTimeAsync(orderItem.Id);
                                if (string.IsNullOrWhiteSpace(wccStationDto.DataBaseName))
                                {
                                    DataTransformFactory.Create(jsonFile, false, false, true);
                                }
                                else
                                {
                                    DataTransformFactory.Create(jsonFile, false, false, true, wccStationDto.DataBaseName);
                                }
                                var tempXmluri = orderItem.OrderId + ".xml";
                                var tempXmlFile = Path.Combine(Path.GetDirectoryName(jsonFile), tempXmluri);
                                int timeSan = 0;
                                do
                                {
                                    timeSan += 100;
                                    System.Threading.Thread.Sleep(100);
                                } while (!File.Exists(tempXmlFile) && timeSan <= 30000);
                                if (File.Exists(tempXmlFile))
                                {
                                    Fentavan.Utility.IO.FileHelper.CopyFile(tempXmlFile, Path.Combine(wccStationDto.JsonPath, tempXmluri), true);
                                    string folderBackupPath = path + "\\Backup";
                                    if (!Directory.Exists(folderBackupPath))
                                    {
                                        Directory.CreateDirectory(folderBackupPath);
                                    }
                                    FileHelper.CopyFile(jsonFile, Path.Combine(folderBackupPath, Path.GetFileName(jsonFile)), true);
                                    // This is set when any item's xml reaches the station, even if
                                    // later items of the same order fail.
                                    updateWccStation = true;
                                }
                                else
                                {
                                    AddLog($"订单【{orderItem.OrderId}】已超过30秒，仍未生成xml文件");
                                    throw new Exception(L["SplitOrder::DallerelOrderDistributeView:ConvertOverTime"]);
                                }

                            }
                            else
                            {
                                AddLog($"文件{orderItem.OrderId}被占用,暂时跳过");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed item's json is deleted. While its queue row remains, later
                            // ticks will find the set incomplete and skip the rest of that sales
                            // order.
                            if (FileHelper.IsExistFile(jsonFile))
                            {
                                FileHelper.DeleteFile(jsonFile, false);
                            }

                            var createLogDto = new OrderLogCreateDto()
                            {
                                OrderId = orderItem.OrderId,
                                OrderCode = orderItem.OrderId,
                                Handler = wccStationDto?.Account ?? "",
                                StartTime = startTime,
                                EndTime = DateTime.Now,
                                FileName = orderItem.OrderId,
                                ExceptionMsg = ex.Message,
                                IPAddress = IPScanner.GetIpAddress(),
                            };
                            await _orderLogAppService.CreateAsync(createLogDto);

                        }
                    }
                    // The chosen station is stored as serialized json against the sales order only
                    // when at least one xml was delivered.
                    if (updateWccStation)
                    {
                        await this._dallerelOrderInfoAppService.UpdateWCCStationInfoAsync(salesOrderId, _jsonSerializer.Serialize(wccStationDto));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first station, in configured order, that passes every filter, or null when
        /// none does. A non-null pln must appear exactly in the station's comma list; Split does
        /// not trim, so "A, B" accepts "A" but not "B". The station must not be busy, and its
        /// JsonPath\time file must hold a date newer than the rate. With a rate of 3, a time
        /// written 2 s ago passes and one written 3 s ago fails (&gt;=). A date that fails to parse
        /// throws out to the caller's handler.
        /// </summary>
        public async Task<DallerelWCCStationDto> GetIdleClient(bool hand, bool after, bool redraw, bool overAll, string pln)
        {
            var busyHandler = await this._dallerelOrderInfoAppService.QueryBusyHandlerAsync();
            return this._dallerelOdSettingDto.WccStations.FindAll(x =>
            {
                if (pln != null)
                {
                    var slns = x.ProductLineName.Split(',');
                    if (!slns.Contains(pln))
                        return false;
                }
                if (busyHandler.Contains(x.Account))
                    return false;
                var timeFile = Path.Combine(x.JsonPath, "time");
                if (!File.Exists(timeFile))
                    return false;
                var time = FileHelper.ReadFile(timeFile);
                if (string.IsNullOrWhiteSpace(time))
                    return false;

                // txtRate holds the seconds limit copied from TimeInterval at load. A station
                // whose time file is at least that old is treated as not idle.
                if ((DateTime.Now - DateTime.Parse(time)).TotalSeconds >= int.Parse(txtRate.EditValue.ToString()))
                    return false;

                // The rules below form a matrix, and a station must pass every one that applies. A
                // plain order (neither redraw nor overall home) needs IsDallerelOrder. Redraw only
                // needs IsRedrawOrder. Overall home only needs IsOverallHome. With no handwork or
                // aftermarket flag the station needs IsNormalOrder. Handwork without aftermarket
                // needs IsHandWorkOrder. Any aftermarket order needs IsAftermarket.
                if (!redraw && !overAll && !x.IsDallerelOrder)
                    return false;


                if (redraw && !overAll && !x.IsRedrawOrder)
                    return false;

                if (!redraw && overAll && !x.IsOverallHome)
                    return false;

                if (!hand && !after && !x.IsNormalOrder)
                    return false;

                if (hand && !after && !x.IsHandWorkOrder)
                    return false;

                if (after && !x.IsAftermarket)
                    return false;
                return true;
            })?.FirstOrDefault();
        }
        /// <summary>
        /// isException defaults to true, so calls without a second argument get the exception
        /// prefix. Routine skips pass false. The folder is created on first use.
        /// </summary>
        public void AddLog(string msg, bool isException = true)
        {
            var exceptionFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DallerelLogs");
            if (!Directory.Exists(exceptionFolder))
            {
                Directory.CreateDirectory(exceptionFolder);
            }
            // One log file is kept per day under DallerelLogs next to the executable, and entries are
            // appended. Entries flagged as exceptions get a prefix before the timestamp.
            var logFile = Path.Combine(exceptionFolder, DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            var writeMsg = (isException ? "异常" : "") + "时间:{0}============{1}";
            _logFile.WriteFile(logFile, string.Format(writeMsg, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), msg), System.Text.Encoding.UTF8, true);
        }

        /// <summary>
        /// The overlay is closed and the button re-enabled in the finally, so a failed query does
        /// not leave the control blocked.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                btnRefresh.Enabled = false;
                await DataBind();
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
                btnRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// All of the startup work in InitDataBindLoadAsync runs when the control first loads.
        /// </summary>
        private async void DallerelOrderDistributeView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
    }


}
