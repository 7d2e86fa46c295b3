/*
 * Lists the CSV optimization queue entries for this machine's IP in a DevExpress grid and lets the
 * user start and stop a scheduled optimization job. Clicking Start registers a job with the
 * schedule center, runs every 10 seconds and receives its services through a JobDataMap. The same
 * click starts a background loop that reloads the grid every 5 seconds, gated by a
 * ManualResetEvent that Stop resets. The job's ExecuteEventAction is handled on the UI thread:
 * once a batch reports a finished status, SQL fills the result tables, updates the production
 * batch row and writes a log entry. InitBindAsync must finish loading the layout, queue rows and
 * optimize setting, and Start must set the current user, before job events are handled. Destroying
 * the handle unsubscribes the handler, ends the loop and stops the job.
 */
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Optimization.AutoOptimizationQueue;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.Localization;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Quartz;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.CustomizeProject.Jobs;
using ELTATO.Helpers;
using System.IO;
using Volo.Abp.MultiTenancy;
using Microsoft.Extensions.Configuration;
using Fentavan.Utility.Net;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public partial class UserOptimizeView : DevExpress.XtraEditors.XtraUserControl,ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup used for every caption, message and grid display text in this
        /// control.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IOptimizeSettingAppService _optimizeSettingAppService;
        private readonly ICSVOptimizeQueuesAppService _optimizeQueueAppService;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IReportOutputAppService _reportOutputService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Loaded once in InitBindAsync; its Config string is the saved grid layout, and null when
        /// nothing was saved.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        /// <summary>
        /// Set only in btnStartOptimize_ItemClick, and CSVOptimizeJob_ExecuteEvent1 reads its
        /// TenantId, so Start must have been clicked before a finished-batch event is handled.
        /// </summary>
        private Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.CurrentUserDto _current;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly ICSVOptimizationService _csvOptimizationService;
        public bool _runningStatus;
        /// <summary>
        /// Loop condition for BindOptimizeQueue; it is set true on the first Start and false when
        /// the handle is destroyed.
        /// </summary>
        public bool _runningOptimizeQueueStatus;
        /// <summary>
        /// Null means no reload thread exists yet; Start creates one only in that case and
        /// otherwise just releases the wait event.
        /// </summary>
        public  Thread _queueThread;
        private readonly YAMLHelper _yaml = new YAMLHelper(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OptimizProceSetting.yml"));
        /// <summary>
        /// Starts signaled. Stop resets it so the reload loop blocks after its next reload, and
        /// Start or handle destruction sets it to let the loop continue.
        /// </summary>
        private readonly ManualResetEvent _resetOptimizeQueueEvent = new ManualResetEvent(true);

        /// <summary>
        /// Created at startup if missing, together with the other backup folder, both under the
        /// application base directory.
        /// </summary>
        public string backupsAutoNotOptimizeQueueCsvFileDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoNotOptimizeQueueCsvFile");

        public string backupsAutoOptimizeQueueCsvFileDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackUpsAutoOptimizeQueueCsvFile");

        /// <summary>
        /// Resolved once per instance; it filters both the queue list and the optimize settings
        /// query.
        /// </summary>
        string _ip = IPScanner.GetIpAddress();

        /// <summary>
        /// First optimize setting found for this IP, handed to the job on Start; it stays null when
        /// none exists.
        /// </summary>
        private OptimizeSettingDto _optimizeSettingDto;
        List<OptimizeParamSettingDto> optimizeParamSettingDtos = new List<OptimizeParamSettingDto>();

        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// Name and group together identify the scheduled job, so AddJobAsync and every
        /// StopJobAsync call must use the same pair.
        /// </summary>
        private readonly string _jobName = "CSVoptimizeQuartz";
        private readonly string _jobGroup = "CSVquartzGroup";
        public UserOptimizeView(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            ICSVOptimizeQueuesAppService optimizeQueueAppService,
            IOptimizeSettingAppService optimizeSettingAppService,
            IProductionBatchAppService productionBatchAppService,
            ICSVOptimizationService optimizationService,
            IReportOutputLocalService reportOutputLocalService,
            IReportOutputAppService reportOutputService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPageConfigurationAppService pageConfigurationAppService,
            IScheduleCenter scheduleCenter,
            IStimulsoftReportAppService stimulsoftReportAppService,
            ICSVOptimizationService csvOptimizationService,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _objectMapper = objectMapper;
            L = l;
            _optimizeQueueAppService = optimizeQueueAppService;
            _optimizeSettingAppService = optimizeSettingAppService;
            _productionBatchAppService = productionBatchAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _reportOutputService = reportOutputService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _pageConfigurationAppService = pageConfigurationAppService;
            _scheduleCenter = scheduleCenter;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _csvOptimizationService = csvOptimizationService;
            _addDynamicButtonService = addDynamicButtonService;
            // Subscribed before the controls exist, so cleanup runs whenever the native handle
            // goes away.
            this.HandleDestroyed += AutoOptimizationQueueView_HandleDestroyed;
            InitializeComponent();
            // Async void call: it runs synchronously until its first pending await, so button
            // captions are set before the constructor returns, while data loading finishes later.
            InitBindAsync();
        }

        /// <summary>
        /// Runs on every handle destruction, including a handle that is only being recreated.
        /// </summary>
        private async void AutoOptimizationQueueView_HandleDestroyed(object sender, EventArgs e)
        {
            // A handle that is only being recreated keeps the subscription and the queue thread.
            if (!RecreatingHandle)
            {
                CustomizeOptimizeJob.ExecuteEventAction -= CSVOptimizeJob_ExecuteEvent1;
                _runningOptimizeQueueStatus = false;
                _queueThread = null;
                _resetOptimizeQueueEvent.Set();
            }
            // Clears the static job delegate and stops the job even when the handle is only being
            // recreated.
            if (AutoOptimizationQueueDelegate.CSVOptimizeJobAction != null)
            {
                AutoOptimizationQueueDelegate.CSVOptimizeJobAction = null;
            }
            // Uses the same name and group as AddJobAsync; the result is not checked here.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
        }


        /// <summary>
        /// Order matters: captions first, then folders, then page configuration, then queue rows,
        /// then the layout applied over the populated grid, and finally the optimize setting.
        /// </summary>
        private async void InitBindAsync()
        {
            btnStartOptimize.InitImageAndLanguage("Optimization::Permission:StartOptimization", L);
            barStopOptimize.InitImageAndLanguage("Optimization::Permission:StopOptimization", L);
            barDelete.InitImageAndLanguage("Optimization::Permission:Delete", L);
            barClear.InitImageAndLanguage("Optimization::Permission:Clear", L);
            barReSet.InitImageAndLanguage("Optimization::Permission:ReSet", L);

            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            // Adds configured extra buttons to the single ribbon page.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            if (!Directory.Exists(backupsAutoOptimizeQueueCsvFileDir))
            {
                Directory.CreateDirectory(backupsAutoOptimizeQueueCsvFileDir);
            }

            if (!Directory.Exists(backupsAutoNotOptimizeQueueCsvFileDir))
            {
                Directory.CreateDirectory(backupsAutoNotOptimizeQueueCsvFileDir);
            }
            // Stop stays disabled until Start has been clicked.
            barStopOptimize.Enabled = false;
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Optimization.AutoOptimizationQueue");
            await ReloadAsync();
            // Hooks the job's completion event only while no static job delegate is registered.
            if (AutoOptimizationQueueDelegate.CSVOptimizeJobAction == null)
            {
                CustomizeOptimizeJob.ExecuteEventAction += CSVOptimizeJob_ExecuteEvent1;
            }
            // Applied after ReloadAsync so the saved column layout overrides the designer
            // defaults; a null page configuration passes null.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            var optimizeSettingList = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput {IpAddress =_ip });
            // When no setting exists for this IP, a message is shown and _optimizeSettingDto stays
            // null, and that null is still passed to the job on Start.
            if (optimizeSettingList.Items.Count() <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeSetting"], L["iShare::Actions"]);
                return;
            }
            _optimizeSettingDto = optimizeSettingList.Items.FirstOrDefault();
        }

        /// <summary>
        /// Called from the job with one queue entry; data.Id is used as the production batch Id
        /// throughout.
        /// </summary>
        private void CSVOptimizeJob_ExecuteEvent1(CSVOptimizeQueueDto data)
        {
            // Events arriving before the handle exists or after it is gone are dropped.
            // BeginInvoke queues the work on the UI thread, and the async lambda continues there
            // after each await.
            if (IsHandleCreated)
            {
                this.BeginInvoke(new Action(async () =>
                {
                    // Starts true, so any status other than the two finished values compared
                    // below, or a batch whose TotalOrderNum is 4 or more, goes straight to the
                    // closing update.
                    bool isEndOptimize = true;
                    var batche = await _productionBatchAppService.GetAsync(data.Id);
                    if (data.UpdateStatus == "优化成功" || data.UpdateStatus == "优化失败")
                    {
                        // A null TotalOrderNum counts as 0. Example: a failure event at 3 runs the
                        // SQL and raises the count to 4; a later event at 4 skips this block and
                        // closes the batch.
                        if (batche.TotalOrderNum.GetValueOrDefault() < 4)
                        {
                            // Arguments: {0} is the batch plan number, {1} the queue entry's plan
                            // number, {2} the batch Id and {3} the tenant. Single quotes in both
                            // plan numbers are doubled. An empty tenant leaves @TenantId null,
                            // which makes every tenant filter match all rows. The script deletes
                            // and rebuilds the I_CRMaterial and I_CRparts rows for this plan, then
                            // calls the stored procedure with the batch Id.
                            var querySql = string.Format(@" declare @PlanNo nvarchar(30)=N'{0}' --批次号
								declare @Wono nvarchar(30)=N'{1}'--每次优化的号  
								declare @TenantId uniqueidentifier =null 
								if '{3}' <>''    
								begin 
								set @TenantId='{3}'
								end  
	 
								 /*CR板材分析提取优化结果板材消耗与剧切图*/  
								delete I_CRMaterial where Wono=@Wono and (tenantId= @TenantId or @TenantId is null) 
								insert into I_CRMaterial 
								select m.TenantId, @PlanNo,m.[PlanNo] as Wono, m.BatchIndex,m.MaterialIndex,m.MaterialCode,m.PartsQty,m.BoardQtys,
									b.Qty as BoardIndex ,b.BoardsMaterialCode,b.BoardsLength,b.BoardsWidth,b.BoardsOrderQuantity,b.BoardsAreaM2 as BoardArea,sum(p.BoardsQty*p.Length*p.Width*p.BoardsUtilization/100000000) as PartsArea,
									sum(p.BoardsQty*p.Length*p.Width*p.BoardsUtilization/1000000)/(b.BoardsAreaM2)  as BoardsUtilization,0 as Cutcnt,Pictures=cast('' as nvarchar(300)),GETDATE() CreatedTime, isnull(r.BoardsAreaM2,0) as RemainingArea
									from T_Optimization_CSVOptimizeMaterials m 
									inner join T_Optimization_CSVOptimizeBoards b on m.PlanNo=b.PlanNo   and m.BatchIndex=b.BatchIndex and m.MaterialIndex=b.MaterialIndex  and (m.tenantId= b.TenantId or @TenantId is null) 
									inner join T_Optimization_CSVOptimizeSawPictureBrowses p on m.PlanNo=p.PlanNo  and m.BatchIndex=p.BatchIndex and m.MaterialIndex=b.MaterialIndex and b.BoardsMaterialCode=p.MaterialCode  and (m.tenantId= p.TenantId or @TenantId is null) 
									left join  (select PlanNo,BatchIndex, MaterialIndex,MaterialCode,Sum(AreaM2*cnt) as BoardsAreaM2
												from ( select a.PlanNo,a.BatchIndex,a.MaterialIndex,b.MaterialCode,a.BoardsAreaM2/a.BoardsOrderQuantity as  AreaM2,b.Pictures , 
														case when  charindex(' ',isnull(a.[PictureDescription],'')+' ')>charindex('/'+cast(isnull(b.Pictures,0) as nvarchar(200))+' ',isnull(a.[PictureDescription],'')+' ') 
														then Substring(isnull(a.[PictureDescription],'')+' ',1,charindex('/'+cast(isnull(b.Pictures,0) as nvarchar(200))+' ',isnull(a.[PictureDescription],'')+' ')-1)else 
														Substring(isnull(a.[PictureDescription],'')+' ',
														charindex(' ',isnull(a.[PictureDescription],'')+' ', charindex('/'+cast(isnull(b.Pictures,0) as nvarchar(200))+' ',isnull(a.[PictureDescription],'')+' ')-4)+1,
														charindex('/'+cast(isnull(b.Pictures,0) as nvarchar(200))+' ',isnull(a.[PictureDescription],'')+' ')-charindex(' ',isnull(a.[PictureDescription],'')+' ',charindex('/'+cast(isnull(b.Pictures,0) as nvarchar(200))+' ',isnull(a.[PictureDescription],'')+' ')-4)-1) end   as cnt
														from [dbo].T_Optimization_CSVOptimizeRemainingMaterials a
														inner join  T_Optimization_CSVOptimizeSawPictureBrowses b on a.PlanNo=b.PlanNo  and a.BatchIndex=b.BatchIndex  and (a.tenantId= b.TenantId or @TenantId is null) 
														and  a.MaterialIndex=b.MaterialIndex and charindex('/'+cast(isnull(b.Pictures,0) as nvarchar(200))+' ',isnull(a.[PictureDescription],'')+' ')>0
														where a.PlanNo=@Wono  and (a.tenantId= @TenantId or @TenantId is null)  )a
												GROUP BY a.PlanNo, a.BatchIndex,a.MaterialIndex,a.MaterialCode
											)  r on r.PlanNo=p.PlanNo  and r.BatchIndex=p.BatchIndex and r.MaterialIndex=b.MaterialIndex and r.MaterialCode=p.MaterialCode   
								where  m.PlanNo=@Wono   and (m.tenantId= @TenantId or @TenantId is null) 
								GROUP BY m.TenantId,m.[PlanNo],m.BatchIndex,m.MaterialIndex,m.MaterialCode,m.PartsQty,m.BoardQtys ,
								b.Qty ,b.BoardsMaterialCode,b.BoardsLength,b.BoardsWidth,b.BoardsOrderQuantity,b.BoardsAreaM2 ,r.BoardsAreaM2
								delete I_CRparts where Wono=@Wono  and ( tenantId= @TenantId or @TenantId is null) 
								/*CR部件分析提取优化结果部件与剧切图*/ 
								insert into I_CRparts 
								select a.TenantId,@PlanNo,@Wono as Wono,a.BatchIndex,a.MaterialIndex,a.Pictures,a.MaterialCode,b.Qty as partIndex,b.UPI,null,c.TotalQty, c.TotalProductionQtys,c.TotalArea  as TotalArea,
								cast(substring(substring(b.[PictureDescription],charindex('/'+cast(isnull(a.Pictures,0) as nvarchar(200))+' ',isnull(b.[PictureDescription],''))-5,5),charindex(' ',substring(b.[PictureDescription],charindex('/'+cast(isnull(a.Pictures,0) as nvarchar(200))+' ',isnull(b.[PictureDescription],''))-5,5))+1,5)as real) as Partqty ,GETDATE() CreatedTime
								from T_Optimization_CSVOptimizeSawPictureBrowses a
								inner join T_Optimization_CSVOptimizePartsSawPictures b on  a.[PlanNo]=b.PlanNo and a.BatchIndex=b.BatchIndex and  a.MaterialIndex=b.MaterialIndex and charindex('/'+cast(isnull(a.Pictures,0) as nvarchar(200))+' ',isnull(b.[PictureDescription],''))>0  and (a.tenantId= b.TenantId or @TenantId is null) 
								inner join T_Optimization_CSVOptimizeParts c on a.[PlanNo]=c.PlanNo  and a.BatchIndex=c.BatchIndex and  a.MaterialIndex=c.MaterialIndex and b.Qty=c.Qty   and (a.tenantId= c.TenantId or @TenantId is null) 
								where  a.PlanNo=@Wono  and (a.tenantId= @TenantId or @TenantId is null)
						   exec sp_OptimizResultProcessing '{2}' ", batche.PlanNo?.Replace("'", "''"), data.PlanNo?.Replace("'", "''"), data.Id,_current.TenantId);
                            // The report service runs the raw command text; nothing is returned.
                            await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput() { SqlCommand = querySql });
                            // Failure status only: the retry count is raised by one and a Failure
                            // log entry is written.
                            if (data.UpdateStatus == "优化失败")
                            {
                                querySql = string.Format(@" Update T_ProductionScheduling_ProductionBatch set TotalOrderNum={1} ,LastModificationTime=getdate() where Id='{0}' ", data.Id, batche.TotalOrderNum.GetValueOrDefault() + 1);
                                await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput() { SqlCommand = querySql });

                                await _csvOptimizationService.QueueWriteOptimizeLogAsync(data, data.ImportPartSawParams, data.ImportPartOptParams, "", data.ExceptionMsg, "Failure", "");
                            }
                            else
                            {
                                // Success status only touches the modification time; the retry
                                // count is left as it was.
                                querySql = string.Format(@" Update T_ProductionScheduling_ProductionBatch set  LastModificationTime=getdate() where Id='{0}' ", data.Id);
                                await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput() { SqlCommand = querySql });
                            }
                            // Re-read after the SQL so IsOptimize reflects the database state
                            // after those statements.
                            batche = await _productionBatchAppService.GetAsync(data.Id);
                            isEndOptimize = batche.IsOptimize;
                            if (!isEndOptimize)
                            {
                                // Batch still not optimized: a Progress log entry is written and
                                // the closing update below is skipped.
                                await _csvOptimizationService.QueueWriteOptimizeLogAsync(data, data.ImportPartSawParams, data.ImportPartOptParams, "", data.ExceptionMsg, "Progress", "");

                            }
                        }

                    }
                    if (isEndOptimize)
                    {
                        // Closes the batch with status 3. Remark keeps at most 480 characters of
                        // the exception message, with single quotes turned into double quotes, and
                        // a null message gives an empty remark.
                        var querySql = string.Format(@" Update T_ProductionScheduling_ProductionBatch set BatchStatus=3,Remark=left(N'{1}',480),LastModificationTime=getdate() where Id='{0}' ", data.Id, (data.ExceptionMsg??"").Replace("'", "\""));
                        await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput() { SqlCommand = querySql });
                        // Success or Failure comes from whichever batch read is latest, the one at
                        // the start of the handler or the one taken after the SQL.
                        await _csvOptimizationService.QueueWriteOptimizeLogAsync(data, data.ImportPartSawParams, data.ImportPartOptParams, "", data.ExceptionMsg, (batche.IsOptimize ? "Success" : "Failure"), "");

                    }
                }));
            }
        }


        /// <summary>
        /// Polling loop for the background thread; it exits only when the flag is false at the top
        /// of an iteration.
        /// </summary>
        public async Task BindOptimizeQueue()
        {
            while (_runningOptimizeQueueStatus)
            {
                // True off the UI thread, so each pass marshals a reload. Invoke returns once the
                // async lambda reaches its first await, so the reload may still be in progress
                // when the wait below starts.
                if (gridControl1.InvokeRequired)
                {
                    Action action = async () =>
                    {
                        await ReloadAsync();
                    };
                    Invoke(action);
                    // Blocks here after Stop reset the event; Start or handle destruction sets it
                    // again.
                    _resetOptimizeQueueEvent.WaitOne();
                }

                // Fixed 5-second pause between reloads, also taken after the wait is released.
                System.Threading.Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Buttons flip before the job is added and stay flipped even when AddJobAsync reports an
        /// error.
        /// </summary>
        private async void btnStartOptimize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnStartOptimize.Enabled = false;
            barStopOptimize.Enabled = true;
            _current = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // First Start creates the loop thread; a later Start only releases the paused one, so
            // at most one thread is created through this path.
            if (_queueThread == null)
            {
                _runningOptimizeQueueStatus = true;
                _queueThread = new System.Threading.Thread(async () => { await BindOptimizeQueue(); });
                _queueThread.Start();
            }
            else
            {
                _resetOptimizeQueueEvent.Set();
            }
            // The job reads these services by key string, so a renamed key must match on the job
            // side.
            var datas = new JobDataMap();
            datas.Add("IObjectMapper", _objectMapper);
            datas.Add("ILocalizationConfiguration", L);
            datas.Add("OptimizeSettingDto", _optimizeSettingDto);
            datas.Add("ICSVOptimizeQueuesAppService", _optimizeQueueAppService);
            datas.Add("ICSVOptimizationService", _csvOptimizationService);
            datas.Add("IStimulsoftReportAppService", _stimulsoftReportAppService);
            datas.Add("IReportOutputLocalService", _reportOutputLocalService);
            datas.Add("IReportOutputAppService", _reportOutputService);
            datas.Add("CurrentUserDto", _current);
            // The job type is given by full type name and assembly name and fires every 10
            // seconds; a non-zero Code shows the returned message.
            var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, "Fentavan.iShare.Client.Forms.CustomizeProject.Jobs.CustomizeOptimizeJob", "Fentavan.iShare.Client", datas, intervalSeconds: 10);
            if (result.Code != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result.Message);
            }
        }



        public async System.Threading.Tasks.Task ReloadAsync()
        {
            // Up to 999 rows for this machine's IP; when none come back, the query is repeated for
            // the loopback address.
            var dtos =await _optimizeQueueAppService.GetListAsync(new GetCSVOptimizeQueuesInput { MaxResultCount = 999,IpAddress=_ip});
            if(dtos.Items.Count==0)
            {
                dtos = await _optimizeQueueAppService.GetListAsync(new GetCSVOptimizeQueuesInput { MaxResultCount = 999, IpAddress = "127.0.0.1" });
            }
            // Successful entries are hidden; the rest are shown newest first by creation time.
            var list = dtos.Items.Where(t=>t.OptimizeStatus!=Fentavan.Optimization.CSVOptimizeQueues.OptimizeStatus.OptimizeSuccess); 
            // Assigning the source raises DataSourceChanged, which re-localizes the column
            // captions.
            gridControl1.DataSource = list.OrderByDescending(t=>t.CreationTime);
        }

        /// <summary>
        /// Pauses the reload loop without ending its thread, so the next Start reuses that thread.
        /// </summary>
        private async void barStopOptimize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.btnStartOptimize.Enabled = true;
            barStopOptimize.Enabled = false;
            _resetOptimizeQueueEvent.Reset();
            var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
           if (result.Code != 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result.Message);
            }
        }

        /// <summary>
        /// Runs on every reload and rebuilds each caption from a localization key made from the
        /// column's field name.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var column in gridView.Columns.ToList())
            {
                column.Caption = L[$"ProductionScheduling::OptimizeQueues:{column.FieldName}"];
            }
        }


        /// <summary>
        /// Only four columns get custom text; every other column keeps its default display.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "OptimizeStatus":
                    e.DisplayText = L["ProductionScheduling::Enum:OptimizeStatus:" + e.Value];
                    break;
                case "OptimizationType":
                    // The NotOptimize value shows as blank; every other value is looked up by
                    // appending it to the key prefix.
                    e.DisplayText = e.Value.ToString() == "NotOptimize" ? "" : L["Optimization::Enum:OptimizationType" + e.Value];
                    break;
                case "UpdateTime":
                    // DateTime.MinValue, the value for an unset time, shows blank; other values
                    // use a fixed 24-hour format.
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case "StartTime":
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;
            }
        }

        /// <summary>
        /// Selected rows still being optimized are skipped; when every selected row is skipped,
        /// nothing happens and no prompt appears.
        /// </summary>
        private async void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            List<Guid> ids = new List<Guid>();
            foreach (var rowHandle in gridView.GetSelectedRows())
            {
                var item = gridView.GetRow(rowHandle) as CSVOptimizeQueueDto;
                if (item != null && item.OptimizeStatus != Fentavan.Optimization.CSVOptimizeQueues.OptimizeStatus.Optimizeing)
                {
                    ids.Add(item.Id);
                }
            }

            if (ids.Count > 0)
            {
                // Anything other than Yes cancels, and nothing is deleted.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesDeleteHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                await _optimizeQueueAppService.DeleteOptimizeQueueAsync(new DeleteOptimizeQueueDto { Ids = ids });
                // Reloads so deleted rows disappear from the grid.
                await ReloadAsync();
            }
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saved under the same route key that InitBindAsync reads, so the layout is restored
            // the next time the control opens.
            await _pageConfigurationAppService.SavePageConfigAsync(
                new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "Optimization.AutoOptimizationQueue",
                    Config = gridView.GetLayoutString()
                });

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var rowHandle = e.RowHandle;
            // Negative handles belong to group and other non-data rows, which carry no cell value
            // to color.
            if (rowHandle < 0)
                return;

            if (e.Column.FieldName == "OptimizeStatus")
            {

                // Compared by enum name: failed rows become crimson and rows in progress orange,
                // both with white text.
                if (gridView.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "OptimizeFailure")
                {
                    e.Appearance.BackColor = Color.Crimson;
                    e.Appearance.ForeColor = Color.White;
                }

                if (gridView.GetRowCellValue(rowHandle, "OptimizeStatus").ToString() == "Optimizeing")
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        private void alertControl1_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Every alert window gets a fixed size of 450 by 150.
            e.AlertForm.Size = new Size(450, 150);
        }
    }
}
