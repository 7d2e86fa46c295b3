/*
 * A WinForms user control that lists CSV multitask optimization tasks in an upper grid and, in a
 * lower grid, the jobs of one chosen task, and lets the user add, delete, reset, reject, mark
 * urgent, confirm and export them. The constructor receives all services by injection and calls
 * Bind, which localizes buttons, loads the offcut optimization setting and the saved grid layout,
 * then fills both grids through ReloadAsync and ReloadDetailAsync. Sending a task starts, once, a
 * background thread running ReloadCsvTasksAsync, which refreshes both grids on the UI thread in a
 * timed loop gated by _resetOptimizeQueueEvent, and registers a scheduled job with the schedule
 * center; stopping closes that gate and stops the job. Both the loop and the job take their
 * interval from _offCutOptimizationSettingDto, which Bind must have set first, or sending does
 * nothing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.Data;
using Fentavan.Utility.Net;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations.ViewModel;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CsvMultiTaskOptimizationJobss;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Quartz;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations
{
    /// <summary>
    /// 板式优化任务视图
    /// </summary>
    public partial class CsvMultitaskOptimizationsView : XtraUserControl, ITransientDependency
    {
       
        public static String _csvMultTaskSourcePath = "C:\\CSVMultTaskSource";
        public static String _csvMultTaskPath = "C:\\CSVMultTask";
        /// <summary>
        /// Static, so it is resolved once for the type and shared by every instance; it is sent as
        /// the IpAddress filter when looking up the optimize setting for this machine.
        /// </summary>
        public static String _ip = IPScanner.GetIpAddress();
        /// <summary>
        /// One injected dialog instance is reused on every Add click; btnAdd_ItemClick empties its
        /// file name box before each showing.
        /// </summary>
        public AddCSVMultTaskDialog _addCSVMultTaskDialog;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ICsvMultitaskOptimizationsAppService _csvMultitaskOptimizationsAppService;
        private readonly Fentavan.Optimization.CsvMultiTaskOptimizationJobss.ICsvMultiTaskOptimizationJobssAppService _csvMultiTaskOptimizationJobssAppService;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IMaterialAppService _materialAppService;

        private readonly IBoardAppService _boardAppService;
        private readonly IJsonSerializer _jsonSerializer;


        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        /// <summary>
        /// Set only in Bind, and only when the service returns a setting; while it is null
        /// barButtonItemSendTask_ItemClick returns at once, so neither the refresh thread nor the
        /// job can start.
        /// </summary>
        private OffCutOptimizationSettingDto _offCutOptimizationSettingDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Loaded in Bind and may be null, in which case the main grid loads an empty layout
        /// string.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;

        public bool _runningStatus = false;
        /// <summary>
        /// Read by the ReloadCsvTasksAsync loop on every pass; the loop ends only when this is
        /// false or the control is disposed. It is set true just before the queue thread is
        /// created.
        /// </summary>
        public bool _runningOptimizeQueueStatus = false;
        public Thread _workThread;
        /// <summary>
        /// Created on the first send only; later sends reuse the same thread by setting
        /// _resetOptimizeQueueEvent instead of starting a new one.
        /// </summary>
        public Thread _queueThread;
        /// <summary>
        /// Set true on each send and back to false after each sleep of the refresh loop.
        /// </summary>
        public Boolean isFirstStrat;
        private CsvMultTaskSawPictureDialog _csvMultTaskSawPictureDialog;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly ICSVOptimizeBoardsAppService _optimizeBoardAppService;
        private readonly ICSVOptimizationService _optimizationService;
        private readonly IOptimizeSettingAppService _optimizeSettingAppService;
        private readonly Fentavan.IShare.Client.Core.Jobs.IScheduleCenter _scheduleCenter;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// Services are stored before InitializeComponent, and Bind runs after it because Bind
        /// touches the ribbon items and grid views that InitializeComponent creates. Bind is async
        /// void, so the constructor returns before settings, layout and lists have loaded, and an
        /// exception inside Bind is not seen by the caller.
        /// </summary>
        public CsvMultitaskOptimizationsView(AddCSVMultTaskDialog addCSVMultTaskDialog,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ICsvMultitaskOptimizationsAppService csvMultitaskOptimizationsAppService,
            ICsvMultiTaskOptimizationJobssAppService csvMultiTaskOptimizationJobssAppService,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            IImportFileSettingDetailAppService importFileSettingDetailAppService,
            IMaterialAppService materialAppService,
            IBoardAppService boardAppService,
            IJsonSerializer jsonSerializer,
            IPartOptParamsAppService partOptParamsAppService,
            IPartSawParamsAppService partSawParamsAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            CsvMultTaskSawPictureDialog csvMultTaskSawPictureDialog,
            IReportOutputLocalService reportOutputLocalService,
            ICSVOptimizeBoardsAppService optimizeBoardAppService,
            ICSVOptimizationService optimizationService,
            IOptimizeSettingAppService optimizeSettingAppService,
            Fentavan.IShare.Client.Core.Jobs.IScheduleCenter scheduleCenter,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _addCSVMultTaskDialog = addCSVMultTaskDialog;
            _csvMultitaskOptimizationsAppService = csvMultitaskOptimizationsAppService;
            _csvMultiTaskOptimizationJobssAppService = csvMultiTaskOptimizationJobssAppService;

            _optimizationSettingsAppService = optimizationSettingsAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _materialAppService = materialAppService;
            _boardAppService= boardAppService;
            L = l;
            _objectMapper = objectMapper;
            _jsonSerializer = jsonSerializer;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _csvMultTaskSawPictureDialog= csvMultTaskSawPictureDialog;
            _reportOutputLocalService = reportOutputLocalService;
            _optimizeBoardAppService = optimizeBoardAppService;
            _optimizationService = optimizationService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _scheduleCenter = scheduleCenter;
            _addDynamicButtonService = addDynamicButtonService;
            InitializeComponent();
            Bind();
        }

        /// <summary>
        /// 绑定UI服务和API服务
        /// </summary>
        private async void Bind()
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            barEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDel.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnShow.InitImageAndLanguage("ProductionScheduling::Permission:LookSawPicture", L);
            barLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            barButtonItemSendTask.InitImageAndLanguage("Optimization::CsvMultitaskOptimizations:SendTask", L);
            barStopTask.InitImageAndLanguage("Optimization::CsvMultitaskOptimizations:StopTask", L);
            barSettingIsUrgent.InitImageAndLanguage("Optimization::SettingIsUrgent", L);
            barConfirm.InitImageAndLanguage("iShare::Confirm", L);
            barReject.InitImageAndLanguage("iShare::Permission:Reject", L);
            barDownloadSaw.InitImageAndLanguage("Optimization::DownloadSaw", L);
            barExportBoard.InitImageAndLanguage("ProductionScheduling::OMS:ExportBoardReport", L);
            barExportOffcut.InitImageAndLanguage("ProductionScheduling::OMS:ExportOffCutMaterialRequisition", L);
            barReset.InitImageAndLanguage("iShare::Reset", L);
            // 获取板式下料优化设置
            var offCutOptimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            if (offCutOptimizationSetting == null)
                return;

            _offCutOptimizationSettingDto = offCutOptimizationSetting;
            // Custom buttons are added to both ribbon pages, the task page above and the job page
            // below.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
            // 初始化页面保存的布局
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.CsvMultitaskOptimizations");
            barStopTask.Enabled = false;
            gridView.OptionsReadOnly();
            gridView2.OptionsReadOnly();
            // The main grid takes the saved configuration in _pageConfigurationDto; the detail
            // grid takes an empty layout string.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config ?? "");
            gridView2.LoadLayoutString("");
            // First data load; fills the task grid and then the job grid for the newest task.
            await ReloadAsync();
        }

        /// <summary>
        /// The file name box is emptied so a previous choice does not carry into the next add; the
        /// list reloads only when the dialog returns OK. The overlay stays over the view while the
        /// modal dialog is open.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                _addCSVMultTaskDialog.FileNameHyperLinkEdit.Text = "";
                if (_addCSVMultTaskDialog.ShowDialog() == DialogResult.OK)
                {
                    await ReloadAsync();
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlay);
            }

        }

        /// <summary>
        /// 重载数据
        /// </summary>
        /// <returns></returns>
        private async Task ReloadAsync()
        {
            var result = await _csvMultitaskOptimizationsAppService.GetListAsync(new GetCsvMultitaskOptimizationsInput() { Sorting = "UpdateTime desc" });

            // Rebinding here raises gridControl_DataSourceChanged, which re-localizes every column
            // caption.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<CsvMultitaskOptimizationDto>, BindingList<CsvMultiTaskOptimizationViewModel>>(result.Items);

            csvMultitaskOptimizationDtos = result.Items.ToList();

            if (result.Items.FirstOrDefault() != null)
            {
                await ReloadDetailAsync(result.Items.FirstOrDefault().Id);
            }
        }

        /// <summary>
        /// 加载子表信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private async Task ReloadDetailAsync(Guid id)
        {

            var result = await _csvMultiTaskOptimizationJobssAppService.GetListAsync(new GetCsvMultiTaskOptimizationJobssInput()
            {
                CsvMultitaskOptimizationId = id,

            });
                
                gridControl2.DataSource = _objectMapper.Map<IReadOnlyList<CsvMultiTaskOptimizationJobsDto>, IReadOnlyList<CsvMultiTaskOptimizationJobsViewModel>>((result.Items.Select(t => t.CsvMultiTaskOptimizationJobs).ToList()));

        }


        /// <summary>
        /// 重载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        /// <summary>
        /// 修改多语言标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView.Columns.ToList())
            {
                item.Caption = L["Optimization::CsvMultitaskOptimizations:" + item.FieldName];
            }
        }

        /// <summary>
        /// 修改多语言标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl2_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView2.Columns.ToList())
            {
                item.Caption = L["Optimization::CsvMultiTaskOptimizationJobs:" + item.FieldName];
            }
        }

        /// <summary>
        /// Focus changes do nothing here; the job grid follows row clicks through gridView_RowClick
        /// instead.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var csvMultitaskOptimizations = new List<CsvMultiTaskOptimizationViewModel>();
                foreach (var rowHandle in gridView.GetSelectedRows())
                {
                    var model = gridView.GetRow(rowHandle) as CsvMultiTaskOptimizationViewModel;
                    csvMultitaskOptimizations.Add(model);
                   
                }

                if (csvMultitaskOptimizations.Count == 0)
                {
                    XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                    return;
                }
               


                if (XtraMessageBox.Show(L[$"Optimization::CsvMultiTaskOptimizationDeleteHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) !=
                    DialogResult.Yes)
                {
                    return;
                }

                // Deletes run one call at a time; if one throws, the earlier ones stay deleted and
                // the later ones are not attempted.
                foreach (var item in csvMultitaskOptimizations)
                {
                    await _csvMultitaskOptimizationsAppService.DeleteAsync(item.Id);
                }
                await ReloadAsync();
                // ReloadAsync already loaded the newest task's jobs; this replaces them with the
                // jobs of whichever row has focus after rebinding.
                var selectedData = gridView.GetFocusedRow() as CsvMultiTaskOptimizationViewModel;
                if (selectedData != null)
                {
                    await ReloadDetailAsync(selectedData.Id);
                }
                else
                {
                    gridControl2.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlay);
            }
           
        }

        /// <summary>
        /// Disables Send and enables Stop, then starts or resumes the refresh thread before looking
        /// up the optimize setting for this machine's IP. If no setting matches, a message is shown
        /// and no job is scheduled, but the buttons and the refresh loop stay in their running
        /// state until Stop is clicked.
        /// </summary>
        private async void barButtonItemSendTask_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (_offCutOptimizationSettingDto == null)
                return;

            barButtonItemSendTask.Enabled = false;
            barStopTask.Enabled = true;
            isFirstStrat = true;
          

            // 开启线程执行
            if (_queueThread == null)
            {
                _runningOptimizeQueueStatus = true;
                // ReloadCsvTasksAsync contains no await of its own, so its whole loop runs on this
                // thread; IsBackground keeps the thread from holding the process open at exit.
                _queueThread = new Thread(async () => await ReloadCsvTasksAsync());
                _queueThread.IsBackground = true;
                _queueThread.Start();
            }
            else
            {
                // Reopens the gate that barStopTask_ItemClick closed, so the parked loop continues
                // past its WaitOne.
                _resetOptimizeQueueEvent.Set();
            }

            // Settings are filtered by this machine's IP; the first match is passed to the job as
            // OptimizeSettingDto.
            var result = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput()
            {
                IpAddress = _ip
            });
            if (result.Items.Count() <= 0)
            {
                XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeSetting"], L["iShare::Actions"]);
                return;
            }

            //执行定时作业
            var data = new JobDataMap
                    {
                        {"IImportFileSettingDetailAppService", _importFileSettingDetailAppService },
                        {"IOptimizeSettingAppService", _optimizeSettingAppService },
                        {"IMaterialAppService", _materialAppService },
                        {"IBoardAppService",_boardAppService },
                        {"IObjectMapper",_objectMapper },
                        {"ICSVOptimizationService",_optimizationService },
                        {"OffCutOptimizationSettingDto",_offCutOptimizationSettingDto },
                        {"ICsvMultitaskOptimizationsAppService", _csvMultitaskOptimizationsAppService},
                        {"IOptimizationSettingsAppService", _optimizationSettingsAppService},
                        {"ICsvMultiTaskOptimizationJobssAppService", _csvMultiTaskOptimizationJobssAppService},
                        {"IPartOptParamsAppService", _partOptParamsAppService},
                        {"IPartSawParamsAppService", _partSawParamsAppService},
                        {"ILocalizationConfiguration", L},
                        {"OptimizeSettingDto", result.Items.FirstOrDefault()},
                        {"IJsonSerializer", _jsonSerializer },
                    };

            // The job gets its services and settings through the JobDataMap under string keys
            // rather than by injection. Its interval in seconds is the same value the refresh loop
            // multiplies by 1000 for its sleep.
            var intervalTime = _offCutOptimizationSettingDto.OffCutOptimizationCsvTaskSettingDto.CSVTaskOptimizationIntervalTime;
            // The job class is given by namespace-qualified name and assembly name strings rather
            // than by a type reference. Name and group are the same fields StopJobAsync uses, so
            // stop finds this job.
            var scheduleFlag = await _scheduleCenter.AddJobAsync(
                jobName: _jobName,
                jobGroup: _jobGroup,
                jobNamespaceAndClassName: "Fentavan.iShare.Client.Forms.Optimization.Jobs.CSVTaskOptimizeJob",
                jobAssemblyName: "Fentavan.iShare.Client",
                jobDataMap: data,
                intervalSeconds: intervalTime);

            // Any Code other than 0 shows the returned Message; the buttons are not switched back.
            if (scheduleFlag.Code != 0)
                XtraMessageBox.Show(scheduleFlag.Message);

        }

        /// <summary>
        /// Enum columns are shown through localization keys built from the value's ToString, so an
        /// OptimizeState of Optimizating shows the text under
        /// "Optimization::Enum:OptimizeState:Optimizating". Time columns show blank for
        /// DateTime.MinValue and otherwise the yyyy-MM-dd HH:mm:ss form.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            if (e.Column.FieldName == "ConfirmType")
            {
                e.DisplayText = L[$"Optimization::Enum:ConfirmType:" + e.Value.ToString()];
            }

            if (e.Column.FieldName == "OptimizeState")
            {
                e.DisplayText = L[$"Optimization::Enum:OptimizeState:" + e.Value.ToString()];
            }

            if (e.Column.FieldName == "StartTime")
            {
                e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (e.Column.FieldName == "UpdateTime")
            {
                e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// Only OptimizeState is localized in the job grid, with the same key scheme as the task
        /// grid; other columns keep their default text.
        /// </summary>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "OptimizeState")
            {
                e.DisplayText = L[$"Optimization::Enum:OptimizeState:" + e.Value.ToString()];
            }
        }

        /// <summary>
        /// Runs on _queueThread. Each pass hands the refresh to the UI thread, then parks on
        /// _resetOptimizeQueueEvent while Stop has it reset, then sleeps for the configured
        /// interval. Invoke is used only while InvokeRequired is true; otherwise the pass just
        /// sleeps. Stop does not end the loop; it only holds it at WaitOne.
        /// </summary>
        private async Task ReloadCsvTasksAsync()
        {
            while (_runningOptimizeQueueStatus && !IsDisposed)
            {
                if (gridControl.InvokeRequired)
                {
                    // The lambda is async and returns its Task. Invoke returns at its first await,
                    // and the loop waits on that Task before moving on to WaitOne and Sleep.
                    Func<Task> action = async () =>
                    {
                        var result = await _csvMultitaskOptimizationsAppService.GetListAsync(new GetCsvMultitaskOptimizationsInput() { Sorting = "UpdateTime desc" });
                        var list= _objectMapper.Map<IReadOnlyList<CsvMultitaskOptimizationDto>, BindingList<CsvMultiTaskOptimizationViewModel>>(result.Items);
                        gridControl.DataSource = list;
                        // The first task in Optimizating state gets its UpdateTime set to now in
                        // the bound list only, not on the server; the task grid carries a
                        // data-update format rule on the UpdateTime column.
                        if(list.Where(t=>t.OptimizeState == Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.Optimizating).FirstOrDefault() != null)
                        {
                            list.Where(t => t.OptimizeState == Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.Optimizating).FirstOrDefault().UpdateTime = DateTime.Now;
                        }
                           
                        // Keeps the raw DTOs beside the bound list, as ReloadAsync does.
                        csvMultitaskOptimizationDtos = (List<CsvMultitaskOptimizationDto>)result.Items;
                        int selectRowhandle = -1;
                        Guid? Id=Guid.Empty;
                        
                        gridView.UnselectRow(selectRowhandle);
                        if (list.Where(t => t.OptimizeState == Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.Optimizating).Count() >0)
                        {

                            // The counter stands for a row handle: it starts at -1 and rises per
                            // item, so for a list [OptimizeSucceed, OptimizeSucceed, Optimizating]
                            // it stops at 2 with that third task's Id. This matches the grid only
                            // while rows are shown in list order.
                            foreach (var item in list)
                            {
                                selectRowhandle++;
                                if (item.OptimizeState == Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.Optimizating)
                                {
                                    Id = item.Id;
                                    break;
                                }
                                Id= item.Id;
                            }

                            // Checks the optimizing task's row and loads its jobs, so while a task
                            // is optimizing the job grid follows that task rather than the user's
                            // focus.
                            gridView.SelectRow(selectRowhandle);
                            var csvtaskResult = await _csvMultiTaskOptimizationJobssAppService.GetListAsync(new GetCsvMultiTaskOptimizationJobssInput()
                            {
                                CsvMultitaskOptimizationId = Id,

                            });
                            gridControl2.DataSource = _objectMapper.Map<IReadOnlyList<CsvMultiTaskOptimizationJobsDto>, IReadOnlyList<CsvMultiTaskOptimizationJobsViewModel>>((csvtaskResult.Items.Select(t => t.CsvMultiTaskOptimizationJobs).ToList()));
                        }
                        else
                        {
                            // With no task optimizing, the focused row decides the job grid, or
                            // the job grid is cleared when nothing has focus.
                            var selectedData = gridView.GetFocusedRow() as CsvMultiTaskOptimizationViewModel;
                            if (selectedData != null)
                            {
                                await ReloadDetailAsync(selectedData.Id);
                               
                            }
                            else
                            {
                                gridControl2.DataSource = null;
                            }
                        }
                      
                    };

                    try
                    {
                        ((Task)this.Invoke(action)).Wait();
                    }
                    catch (Exception)
                    {
                        // A failed pass is skipped; the next pass loads again.
                    }
                    // While Stop has reset the event, the thread blocks here after finishing its
                    // refresh until Send sets it again.
                    _resetOptimizeQueueEvent.WaitOne();
                }
                // The interval is read every pass from the setting, in seconds; 10 gives a 10000
                // ms sleep. The DTO is not null here because the thread starts only after the send
                // handler checked it.
                Thread.Sleep(_offCutOptimizationSettingDto.OffCutOptimizationCsvTaskSettingDto.CSVTaskOptimizationIntervalTime * 1000);
                isFirstStrat = false;
            }
        }

        /// <summary>
        /// Colors only the OptimizeState cell by comparing the value's string form: failed is
        /// crimson, optimizing orange, succeeded lawn green, each with white text; any other state
        /// keeps the default look. Negative row handles are skipped before any value is read.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var rowHandle = e.RowHandle;
            if (rowHandle < 0)
                return;

            if (e.Column.FieldName == "OptimizeState")
            {
                if (gridView.GetRowCellValue(rowHandle,"OptimizeState").ToString()== "OptimizeFailed")
                {
                    e.Appearance.BackColor = Color.Crimson;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }

                if (gridView.GetRowCellValue(rowHandle, "OptimizeState").ToString() == "Optimizating")
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                if (gridView.GetRowCellValue(rowHandle, "OptimizeState").ToString()== "OptimizeSucceed")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.White;

                }

            }
        }

        /// <summary>
        /// Same state coloring for the job grid, matched on the same strings as the task grid.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var rowHandle = e.RowHandle;
            if (rowHandle < 0)
                return;

            if (e.Column.FieldName == "OptimizeState")
            {
                if (gridView2.GetRowCellValue(rowHandle, "OptimizeState").ToString() == "OptimizeFailed")
                {
                    e.Appearance.BackColor = Color.Crimson;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }

                if (gridView2.GetRowCellValue(rowHandle, "OptimizeState").ToString() == "Optimizating")
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                if (gridView2.GetRowCellValue(rowHandle, "OptimizeState").ToString() == "OptimizeSucceed")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.White;

                }

            }
        }
        /// <summary>
        /// The buttons flip first, so Send is available again even if StopJobAsync reports an
        /// error. Resetting the event parks the refresh thread at its next WaitOne rather than
        /// ending it, and the scheduled job is stopped under the same name and group used when it
        /// was added.
        /// </summary>
        private async void barStopTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            barButtonItemSendTask.Enabled = true;
            barStopTask.Enabled = false;
            _resetOptimizeQueueEvent.Reset();


            var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            if (result.Code != 0)
                XtraMessageBox.Show(result.Message);
        }

        /// <summary>
        /// Saves only the task grid's layout, under the route key Bind reads at start; the job grid
        /// always loads an empty layout.
        /// </summary>
        private async void barLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
            {
                RouteKey = $"Optimization.CsvMultitaskOptimizations",
                Config = gridView.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// For each checked row, maps the view model to an update DTO, sets IsUrgent and UpdateTime
        /// to now, and sends one update per row. The grid is not reloaded here, so the new values
        /// appear after the next reload or refresh pass.
        /// </summary>
        private async void barSettingIsUrgent_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedIndices = gridView.GetSelectedRows();
            foreach (var rowHandle in selectedIndices)
            {
                var model = gridView.GetRow(rowHandle) as CsvMultiTaskOptimizationViewModel;
                if (model != null) {
                    var postCreateOrUpdateDto = _objectMapper.Map<CsvMultiTaskOptimizationViewModel, CsvMultitaskOptimizationUpdateDto>(model);
                    postCreateOrUpdateDto.IsUrgent = true;
                    postCreateOrUpdateDto.UpdateTime= DateTime.Now;
                    await _csvMultitaskOptimizationsAppService.UpdateAsync(model.Id, postCreateOrUpdateDto);
                }

               
            }
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// Loads the saw picture dialog for the focused job's PlanNo before showing it modally;
        /// with no focused job nothing opens.
        /// </summary>
        private async void btnShow_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var data = gridView2.GetFocusedRow() as CsvMultiTaskOptimizationJobsViewModel;
                if (data == null)
                {
                    return;
                }
                await _csvMultTaskSawPictureDialog.Reload(data.PlanNo);
                _csvMultTaskSawPictureDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlay);
            }
        }

        /// <summary>
        /// Uses the focused task row to set the buttons: Confirm only for a task that succeeded and
        /// is not yet confirmed, Reject only for one not yet rejected. It then loads that task's
        /// jobs into the lower grid.
        /// </summary>
        private async void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var data = gridView.GetFocusedRow() as CsvMultiTaskOptimizationViewModel;
                if (data != null)
                {
                    if(data.OptimizeState==Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.OptimizeSucceed && data.IsConfirm==false)
                    {
                        barConfirm.Enabled = true;
                    }
                    else
                    {
                        barConfirm.Enabled = false;
                    }

                    if (data.IsReject == true)
                    {
                        barReject.Enabled = false;
                    }
                    else
                    {
                        barReject.Enabled = true;
                    }

                    await ReloadDetailAsync(data.Id);
                }
            }
            catch (Exception)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                throw;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlay);
            }
           
        }

        /// <summary>
        /// Rejects the focused task after a yes/no prompt, shows the success hint and reloads; each
        /// early return closes the overlay itself.
        /// </summary>
        private async void barReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var model = gridView.GetFocusedRow() as CsvMultiTaskOptimizationViewModel;
                if (model == null)
                {
                    SplashScreenManager.CloseOverlayForm(overlay);
                    return;
                }
                if (XtraMessageBox.Show(L["Optimization::CsvMultiTaskOptimizationRejectHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) !=
                    DialogResult.Yes)
                {
                    SplashScreenManager.CloseOverlayForm(overlay);
                    return;
                }
                await _csvMultitaskOptimizationsAppService.RejectCsvMultitaskOptimizationsAsync(model.Id);
                XtraMessageBox.Show(L["Optimization::CsvMultiTaskOptimizationRejectSuccessHint"]);
                await ReloadAsync();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlay);
            }
         
        }

        /// <summary>
        /// After confirming, the lists reload and then the offcut requisition report and the board
        /// report are output for the job's PlanNo, in that order; an exception from the first keeps
        /// the second from running.
        /// </summary>
        private async void barConfirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The confirmation acts on the focused job in the detail grid, not on a task. Its
                // PlanNo is passed on as the report's PlanNo parameter.
                var model = gridView2.GetFocusedRow() as CsvMultiTaskOptimizationJobsViewModel;
                if (model == null)
                {
                    SplashScreenManager.CloseOverlayForm(overlay);
                    return;
                }
                if (XtraMessageBox.Show(L["Optimization::CsvMultiTaskOptimizationConfirmHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) !=
                    DialogResult.Yes)
                {
                    SplashScreenManager.CloseOverlayForm(overlay);
                    return;
                }
                await _csvMultitaskOptimizationsAppService.ConfirmCsvMultitaskOptimizationsAsync(model.Id);
                XtraMessageBox.Show(L["Optimization::CsvMultiTaskOptimizationConfirmSuccessHint"]);
                await ReloadAsync();
                await ExportOffCutMaterialRequisitionAsync(model.PlanNo);
                await ExportBoardReportAsync(model.PlanNo);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlay);
            }

        }



        /// <summary>
        /// Outputs the report named OffCutMaterialRequisition with its PlanNo parameter set to
        /// planNo and the remaining parameter slots empty, and returns the service's result.
        /// </summary>
        private async Task<OperationResult> ExportOffCutMaterialRequisitionAsync(string planNo)
        {
            var result = new OperationResult(OperationResultType.Success);

            var par1 = planNo;

            var reportResult =
                await _reportOutputLocalService.ReportOutputDataAsync("OffCutMaterialRequisition",
                    "PlanNo", par1, "", "","");

            return reportResult;


        }

        /// <summary>
        /// Outputs the report named BoardReport with its PlanNo parameter set to planNo, the other
        /// slots empty, and returns the service's result.
        /// </summary>
        public async Task<OperationResult> ExportBoardReportAsync(string planNo)
        {
            var result = new OperationResult(OperationResultType.Success);

            var reportResult =
                    await _reportOutputLocalService.ReportOutputDataAsync("BoardReport",
                        "PlanNo", planNo, "", "", "");

            return reportResult;


        }

        /// <summary>
        /// Returns early unless a job is focused and its IsRecommend is true.
        /// </summary>
        private void barDownloadSaw_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var model = gridView2.GetFocusedRow() as CsvMultiTaskOptimizationJobsViewModel;
                if (model == null)
                {
                    SplashScreenManager.CloseOverlayForm(overlay);
                    return;
                }
                if (model.IsRecommend == false)
                {
                    SplashScreenManager.CloseOverlayForm(overlay);
                    return;
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlay);
            }
        }

        /// <summary>
        /// Needs a focused job with IsRecommend true; otherwise the overlay closes and nothing is
        /// exported. The check repeats gridView2_Click's rule because the button starts enabled
        /// before any click.
        /// </summary>
        private async void barExportBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            var model = gridView2.GetFocusedRow() as CsvMultiTaskOptimizationJobsViewModel;
            if (model == null)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                return;
            }
            if (model.IsRecommend == false)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                return;
            }
            await ExportBoardReportAsync(model.PlanNo);
            SplashScreenManager.CloseOverlayForm(overlay);
        }

        /// <summary>
        /// Same rule as the board export, but outputs the offcut material requisition for the job's
        /// PlanNo.
        /// </summary>
        private async void barExportOffcut_ItemClick(object sender, ItemClickEventArgs e)
        {
            var overlay = SplashScreenManager.ShowOverlayForm(this);
            var model = gridView2.GetFocusedRow() as CsvMultiTaskOptimizationJobsViewModel;
            if (model == null)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                return;
            }
            if (model.IsRecommend == false)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                return;
            }
            await ExportOffCutMaterialRequisitionAsync(model.PlanNo);
            SplashScreenManager.CloseOverlayForm(overlay);
        }



        /// <summary>
        /// The download and both export buttons are enabled together, and only when the focused job
        /// has IsRecommend true; no focused job disables all three.
        /// </summary>
        private void gridView2_Click(object sender, EventArgs e)
        {

            var model = gridView2.GetFocusedRow() as CsvMultiTaskOptimizationJobsViewModel;
            if (model == null || model.IsRecommend == false)
            {
                barDownloadSaw.Enabled = false;
                barExportBoard.Enabled= false;
                barExportOffcut.Enabled= false;
            }
            else
            {
                barDownloadSaw.Enabled = true;
                barExportBoard.Enabled = true;
                barExportOffcut.Enabled = true;
            }
            
        }

        /// <summary>
        /// Only checked tasks whose state is not Optimizating, OptimizeSucceed or UnOptimized are
        /// reset, each set back to UnOptimized with ErrorMsg cleared, one update per task. If none
        /// qualify, the select-one hint shows. The overlay closes before the reload, so the reload
        /// runs with the view uncovered.
        /// </summary>
        private async void barReset_ItemClick(object sender, ItemClickEventArgs e)
        {

            var overlay = SplashScreenManager.ShowOverlayForm(this);
            try
            {

                var csvMultitaskOptimizations = new List<CsvMultiTaskOptimizationViewModel>();
                foreach (var rowHandle in gridView.GetSelectedRows())
                {
                    var model = gridView.GetRow(rowHandle) as CsvMultiTaskOptimizationViewModel;
                    // A checked row in one of the three excluded states is left out without
                    // notice; checking [OptimizeFailed, OptimizeSucceed] resets only the first.
                    if (model.OptimizeState != Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.Optimizating && model.OptimizeState != Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.OptimizeSucceed && model.OptimizeState != Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.UnOptimized )
                    {
                       
                        csvMultitaskOptimizations.Add(model);
                    }
                  
                }

                if (csvMultitaskOptimizations.Count == 0)
                {
                    XtraMessageBox.Show(L["Package::OMSClient:SelectItemOne"], L["iShare::Actions"]);
                    SplashScreenManager.CloseOverlayForm(overlay);
                    return;
                }



                if (XtraMessageBox.Show(L[$"ProductionScheduling::OptimizeQueues:OptimizeQueuesResetHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) !=
                    DialogResult.Yes)
                {
                    SplashScreenManager.CloseOverlayForm(overlay);
                    return;
                }

                for (int i = 0; i < csvMultitaskOptimizations.Count(); i++)
                {

                    var csv = _objectMapper.Map<CsvMultiTaskOptimizationViewModel, CsvMultitaskOptimizationUpdateDto>(csvMultitaskOptimizations[i]);
                    // ErrorMsg is emptied together with the state change, so a reset task no
                    // longer shows the old error in its column.
                    csv.OptimizeState = Fentavan.Optimization.CsvMultitaskOptimizations.OptimizeState.UnOptimized;
                    csv.ErrorMsg = "";
                    await _csvMultitaskOptimizationsAppService.UpdateAsync(csvMultitaskOptimizations[i].Id, csv);


                }
                SplashScreenManager.CloseOverlayForm(overlay);
                await ReloadAsync();
                var selectedData = gridView.GetFocusedRow() as CsvMultiTaskOptimizationViewModel;
                if (selectedData != null)
                {
                    await ReloadDetailAsync(selectedData.Id);
                }
                else
                {
                    gridControl2.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(overlay);
                throw ex;
            }
            
        }
    }
}
