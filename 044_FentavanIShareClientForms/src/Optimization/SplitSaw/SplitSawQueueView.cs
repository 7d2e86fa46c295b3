/*
 * Shows the split-saw queue entries that have not yet succeeded or failed, and runs the automatic
 * queue when started. Starting launches two background loops that tick every 3 seconds. The first
 * downloads .saw files from FTP when a path is set, moves every .saw file from the import folder
 * into a local backup folder, registers their plan numbers with the queue service and refreshes
 * the grid. The second hands the newest unstarted entry to SplitSawService when nothing is
 * processing, and marks a processing entry failed after 3 minutes. Each loop's work runs under its
 * own AsyncLock, and the stop button clears the flags that end both loops.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Report.StimulsoftReports;
using System.Linq;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Report.ReportOutput;
using Fentavan.Optimization.SplitSawQueues;
using Fentavan.Optimization.SplitSawHistories;
using Fentavan.Optimization.SplitSawMaterials;
using Fentavan.Optimization.SplitSawSettings;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.StackBrowseDataHS;
using Fentavan.Optimization.StackBrowses;
using Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw;
using Fentavan.Dictionary.PageConfigurations;
using Volo.Abp.ObjectMapping;
using System.Threading.Tasks;
using Nito.AsyncEx;
using System.Threading;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using DevExpress.XtraSplashScreen;
using System.Collections.Generic;
using System.IO;

namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw
{
    public partial class SplitSawQueueView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Keeps the file-loading loop started in btnStartOptimize_ItemClick running while true;
        /// barStopOptimize_ItemClick clears it.
        /// </summary>
        public bool _runningSplitSawQueueStatus;
        /// <summary>
        /// Keeps the queue-processing loop started in btnStartOptimize_ItemClick running while
        /// true; barStopOptimize_ItemClick clears it.
        /// </summary>
        public bool _runningStatus;
        /// <summary>
        /// Local folder under the application's base directory that receives a copy of each
        /// imported .saw file before the original is deleted; InitBindAsync creates it if it is
        /// missing.
        /// </summary>
        public string backupsAutoSplitSawQueueCsvFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoSplitSawQueueCsvFile");
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup indexed by resource key, used for captions, messages and the status
        /// text in the grid.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ISplitSawQueuesAppService _splitSawQueuesAppService;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly ISplitSawSettingsAppService _splitSawSettingsAppService;
        private readonly ISplitSawHistoriesAppService _splitSawHistoriesAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IStimulsoftReportAppService _reportAppService;
        private readonly IReportOutputAppService _reportOutputAppService;
        private readonly ISplitSawMaterialsAppService _splitSawMaterialsAppService;
        private readonly IStackBrowseDataHSAppService _stackBrowseDataHSAppService;
        private readonly IStackBrowsesAppService _stackBrowsesAppService;
        private readonly SplitSawService _splitSawService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Serializes DealSplitSawQueue, so overlapping timer ticks cannot schedule or fail entries
        /// at the same time.
        /// </summary>
        private readonly AsyncLock _lockOptimizeObj = new AsyncLock();
        /// <summary>
        /// Serializes BindSplitSawQueue, so two ticks cannot move the same import files at once.
        /// </summary>
        private readonly AsyncLock _lockReloadObj = new AsyncLock();
        /// <summary>
        /// The 5000 ms timeout starts when the view is constructed, not on each wait, and the same
        /// token is reused for every lock request.
        /// </summary>
        private readonly CancellationTokenSource _optimizeCts = new CancellationTokenSource(5000);
        private readonly CancellationTokenSource _reloadCts = new CancellationTokenSource(5000);
        private bool _dratanorVirtualStorge;
        public SplitSawQueueView(IObjectMapper objectMapper, ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider, ISplitSawQueuesAppService splitSawQueuesAppService,
            IOptimizationSettingsAppService optimizationSettingsAppService, ISplitSawSettingsAppService splitSawSettingsAppService,
            IPageConfigurationAppService pageConfigurationAppService, IReportOutputLocalService reportOutputLocalService, IStimulsoftReportAppService reportAppService,
            IReportOutputAppService reportOutputAppService, ISplitSawMaterialsAppService splitSawMaterialsAppService, ISplitSawHistoriesAppService splitSawHistoriesAppService, IStackBrowseDataHSAppService stackBrowseDataHSAppService, IStackBrowsesAppService stackBrowsesAppService, SplitSawService splitSawService, IAddDynamicButtonService addDynamicButtonService)
        {
            // Turns off the check that throws when controls are touched from a non-UI thread,
            // which the background loops and Reload calls rely on.
            CheckForIllegalCrossThreadCalls = false;
            _addDynamicButtonService = addDynamicButtonService;
            _objectMapper = objectMapper;
            L = l;
            _splitSawQueuesAppService = splitSawQueuesAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _splitSawSettingsAppService = splitSawSettingsAppService;
            _splitSawHistoriesAppService = splitSawHistoriesAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _reportAppService = reportAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _reportOutputAppService = reportOutputAppService;
            _splitSawMaterialsAppService = splitSawMaterialsAppService;
            _stackBrowseDataHSAppService = stackBrowseDataHSAppService;
            _stackBrowsesAppService = stackBrowsesAppService;
            _splitSawService = splitSawService;
            // Registered before the controls are built, so tearing down the handle stops the
            // background loops.
            HandleDestroyed += FormHandleDestroyed;
            InitializeComponent();
            // Runs synchronously up to its first await; the rest finishes later on the UI thread,
            // after the constructor has returned.
            InitBindAsync();
        }
        /// <summary>
        /// Clicking the stop item clears both running flags, so each loop ends after its current 3
        /// second delay.
        /// </summary>
        private void FormHandleDestroyed(object sender, EventArgs e)
        {
           
            barStopOptimize.PerformClick();

        }
        /// <summary>
        /// Sets up the ribbon, applies permissions and loads data and layout, in that order,
        /// because the saved layout is applied only after the grid has rows.
        /// </summary>
        async void InitBindAsync()
        {
            if (!Directory.Exists(backupsAutoSplitSawQueueCsvFileDir))
            {
                Directory.CreateDirectory(backupsAutoSplitSawQueueCsvFileDir);
            }

            // Each key both localizes the caption and names the permission behind the button.
            btnStartOptimize.InitImageAndLanguage("Optimization::Permission:StartOptimization", L);
            barStopOptimize.InitImageAndLanguage("Optimization::Permission:StopOptimization", L);
            barDelete.InitImageAndLanguage("Optimization::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            // Adds the customizable buttons configured for this ribbon page after the fixed ones
            // are set up.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // Stop stays disabled until optimization is started, so the two buttons toggle against
            // each other.
            barStopOptimize.Enabled = false;
            btnStartOptimize.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawQueues") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barStopOptimize.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawQueues") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawQueues.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // This permission value is stored in _dratanorVirtualStorge here.
            _dratanorVirtualStorge = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.SplitSawSettings.DratanorVirtualStorge");

            // The same route key is used by btnLayout_ItemClick to save, so a saved layout is
            // restored here; a null result passes a null layout string.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.SplitSawQueues");
            await Reload();
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// Asks for up to 999 entries sorted newest import first, then keeps only those not in
        /// SplitSucceed or SplitFailed, so finished entries never appear in the grid.
        /// </summary>
        public async Task Reload()
        {
           
            gridControl.DataSource = (await _splitSawQueuesAppService.GetListAsync(new GetSplitSawQueuesInput
            {
                MaxResultCount = 999,
                Sorting = "ImportTime desc"
            })).Items.Where(t => t.SplitStatusType != Fentavan.Optimization.SplitSawQueues.SplitStatusType.SplitSucceed && t.SplitStatusType != Fentavan.Optimization.SplitSawQueues.SplitStatusType.SplitFailed).OrderByDescending(t => t.ImportTime);
            
    }

        /// <summary>
        /// Only flips flags and buttons; a loop already inside its body finishes that tick before
        /// it sees the flag.
        /// </summary>
        private void barStopOptimize_ItemClick(object sender, ItemClickEventArgs e)
        {
           
            btnStartOptimize.Enabled = true;
            barStopOptimize.Enabled = false;
            _runningSplitSawQueueStatus = false;
            _runningStatus = false;
        }
        /// <summary>
        /// Two stages: fetch from FTP into the import folder when FtpPath is set, then queue
        /// everything in that folder. The second stage also runs with no FTP path, so files dropped
        /// into the folder by hand are picked up too.
        /// </summary>
        public async Task LoadOptimizeQueue()
        {
            var setting = await _optimizationSettingsAppService.GetSplitSawSettingAsync();
            if (!string.IsNullOrEmpty(setting.FtpPath))
            {
                // The second constructor argument is passed as an empty string.
                var fTPHelper = new FTPHelper(setting.FtpPath, "", setting.FtpUsername, setting.FtpPassword);
                var files = fTPHelper.GetFilesDetailList();
                foreach (var file in files)
                {
                    // Only files whose listed name ends in .saw are transferred; anything else
                    // stays on the server.
                    if (file.EndsWith(".saw"))
                    {
                        //获取文件名      

                        var fileName = Path.GetFileName(file);
                        var localSavePath = setting.ImportSawPath;
                        if (!Directory.Exists(localSavePath))
                        {
                            Directory.CreateDirectory(localSavePath);
                        }

                        // The remote file is deleted only after its download call returns, so a
                        // download that throws leaves it on the server for the next tick.
                        fTPHelper.Download(localSavePath, fileName);
                        fTPHelper.Delete(fileName);
                    }
                }

            }
            if (setting != null)
            {

                // A missing import folder is skipped without error; nothing is sent to the queue
                // service.
                if (Directory.Exists(setting.ImportSawPath))
                {
                    var files = Directory.GetFiles(setting.ImportSawPath, "*.saw");
                    await WriteSplitSawQueue(setting, files);
                }
            }
        }
        /// <summary>
        /// For each file the plan number is its name without extension, for example "P1001.saw"
        /// gives "P1001". The file is copied into the backup folder, its attributes are set to
        /// Normal, and then it is deleted from the import folder.
        /// </summary>
        private async Task WriteSplitSawQueue(Fentavan.Optimization.Settings.SplitSawSettingDto splitSawSetting, string[] files)
        {
            List<string> planNos = new List<string>();
            try
            {
                foreach (var file in files)
                {
                    var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                    planNos.Add(fileNameWithoutExtension);
                    var backupsFilePath = Path.Combine(backupsAutoSplitSawQueueCsvFileDir, fileNameWithoutExtension + ".saw");
                    // The source path is rebuilt from the import folder and the plan number, which
                    // names the same file that Directory.GetFiles returned.
                    Fentavan.Utility.IO.FileHelper.CopyFile(Path.Combine(splitSawSetting.ImportSawPath, fileNameWithoutExtension + ".saw"), backupsFilePath, false);
                    File.SetAttributes(backupsFilePath, FileAttributes.Normal);
                    Fentavan.Utility.IO.FileHelper.DeleteFile(file, false);
                }
            }
            catch
            {
                // The file that failed stays in the import folder for a later pass, so its plan
                // number is not sent with the files already moved.
                planNos.RemoveAt(planNos.Count - 1);
                throw;
            }
            finally
            {
                // The call is awaited with the plan numbers of the files moved in this pass, also
                // when a later file fails. An empty folder sends an empty list.
                await _splitSawQueuesAppService.LoadSplitSawQueueAsync(new LoadSplitSawQueueDto() { planNos = planNos });
            }
        }
        /// <summary>
        /// Runs one tick of the loading loop: import files under the reload lock, then refresh the
        /// grid on the UI thread.
        /// </summary>
        public async Task BindSplitSawQueue()
        {
            try
            {
                using (await _lockReloadObj.LockAsync(_reloadCts.Token))
                {
                    await LoadOptimizeQueue();
                    // Reload touches gridControl, so when this runs on a background tick it is
                    // marshalled to the UI thread.
                    if (gridControl.InvokeRequired)
                    {
                        Action action = async () =>
                        {
                            await Reload();
                        };
                        // Invoke returns once the async lambda reaches its first await, so the
                        // lock can be released before the grid has refreshed.
                        Invoke(action);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // A lock wait cancelled by the token lands here and ends this tick; the loop tries
                // again 3 seconds later.
                Console.WriteLine("Timeout or cancellation while waiting for the lock");
            }
            catch (Exception ex)
            {
                // Any other failure, such as an FTP or file error, is written to the console so
                // the loop keeps running.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The two loops run on thread-pool threads. Each tick starts its call without awaiting it,
        /// so a slow call can overlap the next tick; the AsyncLock inside each method keeps
        /// overlapping calls from running at once.
        /// </summary>
        private void btnStartOptimize_ItemClick(object sender, ItemClickEventArgs e)
        {
           
            btnStartOptimize.Enabled = false;
            barStopOptimize.Enabled = true;
            _runningSplitSawQueueStatus = true;
            _runningStatus = true;
            Task.Run(async () =>
            {
                while (_runningSplitSawQueueStatus)
                {
                    BindSplitSawQueue();
                    await Task.Delay(3000);
                }
            });
            Task.Run(async () =>
            {
                while (_runningStatus)
                {
                    DealSplitSawQueue();
                    await Task.Delay(3000);
                }
            });
        }
        /// <summary>
        /// One entry at a time: when none is Processing, the newest UnStarting entry is scheduled;
        /// otherwise the first Processing entry in the newest-first list is checked for a timeout.
        /// </summary>
        public async Task DealSplitSawQueue()
        {
            try
            {
                using (await _lockOptimizeObj.LockAsync(_optimizeCts.Token))
                {
                    var optimizeQueues = await _splitSawQueuesAppService.GetListAsync(new GetSplitSawQueuesInput
                    {
                        MaxResultCount = 999,
                        Sorting = "ImportTime desc"
                    });

                    if (optimizeQueues.Items.Where(t => t.SplitStatusType == Fentavan.Optimization.SplitSawQueues.SplitStatusType.Processing).Count() == 0)
                    {
                        //获取未开始的数据
                        var optimizeQueue = optimizeQueues.Items.Where(t => t.SplitStatusType == Fentavan.Optimization.SplitSawQueues.SplitStatusType.UnStarting);
                        if (optimizeQueue.Count() > 0)
                        {
                            // The list is ordered newest import first, so the latest unstarted
                            // import is scheduled ahead of older ones.
                            var currOptimizeQueueDto = optimizeQueue.OrderByDescending(t => t.ImportTime).First();
                            await _splitSawService.ScheduleAutoSplitSawQueue(currOptimizeQueueDto);

                        }
                    }
                    else
                    {
                        var currOptimizeQueueDto = optimizeQueues.Items.Where(t => t.SplitStatusType == Fentavan.Optimization.SplitSawQueues.SplitStatusType.Processing).First();

                        // StartTime is nullable; a null value makes the cast throw, which the
                        // general catch below writes to the console.
                        var dateDiff = DateTime.Now - ((DateTime)currOptimizeQueueDto.StartTime);
                        // Example: started at 10:00:00 and checked at 10:03:00 gives 3.0 minutes,
                        // so the entry is marked failed; at 10:02:59 it is left to run.
                        if (dateDiff.TotalMinutes >= 3)
                        {
                            // The status is changed on the DTO first, so the mapped update DTO
                            // carries SplitFailed to the server.
                            currOptimizeQueueDto.SplitStatusType = Fentavan.Optimization.SplitSawQueues.SplitStatusType.SplitFailed;
                            var input = _objectMapper.Map<SplitSawQueueDto, SplitSawQueueUpdateDto>(currOptimizeQueueDto);
                            await _splitSawQueuesAppService.UpdateAsync(currOptimizeQueueDto.Id, input);
                            await _splitSawService.WriteOptimizeLog(currOptimizeQueueDto, L["Optimization::SplitSawQueue:OptimizeOvertime"]);
                        }
                    }
                }

            }
            catch (OperationCanceledException)
            {
                Console.WriteLine("Timeout or cancellation while waiting for the lock");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Collects the Ids of the checkbox-selected rows, asks for confirmation and then deletes
        /// them one by one.
        /// </summary>
        private async void barDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
           
            List<Guid> ids = new List<Guid>();
            foreach (var rowIndex in gridView.GetSelectedRows())
            {
                var optimizeQueueDto = gridView.GetRow(rowIndex) as SplitSawQueueDto;
                // Each selected row is cast to SplitSawQueueDto, and its Id is added to the list
                // of entries to delete.
                ids.Add(optimizeQueueDto.Id);
            }
            if (ids.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(L["Optimization::SplitSawQueue:OptimizeQueuesDeleteHint"],
                        L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                // The overlay covers the view while the deletions and the reload run, and is
                // closed after the grid is refreshed.
                var handle = SplashScreenManager.ShowOverlayForm(this);
                foreach (var id in ids)
                {
                    // Entries are deleted one at a time, in the order their rows were selected.
                    await _splitSawQueuesAppService.DeleteAsync(id);
                }

                await Reload();
                SplashScreenManager.CloseOverlayForm(handle);
            }
           
        }

        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the current grid layout under the route key that InitBindAsync reads, so the
            // layout is restored the next time the view opens.
            await _pageConfigurationAppService.SavePageConfigAsync(
                new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "Optimization.SplitSawQueues",
                    Config = gridView.GetLayoutString()
                });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Runs each time Reload assigns a new data source, so captions and the hidden column are
        /// set again.
        /// </summary>
        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView.Columns.ToList())
            {
                // The caption key is built from the field name, for example "ImportTime" gives
                // "Optimization::SplitSawQueue:ImportTime".
                column.Caption = L[$"Optimization::SplitSawQueue:{column.FieldName}"];
                if (column.FieldName == "MaxStackingHeight")
                {
                    column.Visible = false;
                }
            }
        }
        /// <summary>
        /// Replaces the raw enum name in the status column with localized text; other columns and
        /// values not matched below keep their default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs eventArgs)
        {
            if (eventArgs.Column.FieldName == "SplitStatusType")
            {
                var value = eventArgs.Value;
                if (value is Fentavan.Optimization.SplitSawQueues.SplitStatusType)
                {
                    switch ((Fentavan.Optimization.SplitSawQueues.SplitStatusType)value)
                    {
                        case Fentavan.Optimization.SplitSawQueues.SplitStatusType.UnStarting:
                            eventArgs.DisplayText = L["Optimization::SplitSawQueue:UnStarting"];
                            break;
                        case Fentavan.Optimization.SplitSawQueues.SplitStatusType.SplitSucceed:
                            eventArgs.DisplayText = L["Optimization::SplitSawQueue:SplitSucceed"];
                            break;
                        case Fentavan.Optimization.SplitSawQueues.SplitStatusType.Processing:
                            eventArgs.DisplayText = L["Optimization::SplitSawQueue:Processing"];
                            break;
                        case Fentavan.Optimization.SplitSawQueues.SplitStatusType.SplitFailed:
                            eventArgs.DisplayText = L["Optimization::SplitSawQueue:SplitFailed"];
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Reloads the grid on demand without importing new files.
        /// </summary>
        private async void BtnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
