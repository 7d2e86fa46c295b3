/*
 * Shows the quote queue in a grid and drives quote generation for it. Start launches a background
 * thread that reloads the grid about every five seconds and registers a scheduler job; Stop pauses
 * that thread through a wait handle and stops the job. When the job reports an order through
 * QuoteQueueJob.ExecuteEventAction, the handler runs on the UI thread and stores the order's quote
 * results. It also marks the order as quoted and, for GenerateQuote entries, checks prices to set
 * the queue to success or failure, writing a queue log and pushing a status to the sales order.
 * Ribbon buttons delete, reset or prioritise selected rows that are not in progress, and save or
 * drop the grid layout through the page configuration service, while handle destruction ends the
 * job and the polling loop.
 */
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.QuoteType.Jobs;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteQueue.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.QuoteQueueLogs;
using Fentavan.SplitOrder.QuoteQueues;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Quartz;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.SalesOrder.SalesOrders;
using Volo.Abp.Json;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteQueue;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteQueue
{
    public partial class QuoteQueueView : XtraUserControl, ITransientDependency
    {
        private readonly IQuoteQueuesAppService _quoteQueuesAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Background polling thread created by Start. It is reused while it is alive, and a new
        /// one is made only when it is null or has ended.
        /// </summary>
        public Thread _queueThread;
        /// <summary>
        /// Loop condition for the polling thread. Start sets it to true and only handle teardown
        /// sets it back to false, so Stop pauses the loop rather than ending it.
        /// </summary>
        public bool _runningQuoteQueueStatus;
        /// <summary>
        /// Gate for the polling loop, created signalled so the first pass runs without waiting.
        /// Stop resets it, which blocks the thread at its next WaitOne until Start or teardown sets
        /// it again.
        /// </summary>
        private readonly ManualResetEvent _resetQuoteQueueEvent = new ManualResetEvent(true);
        /// <summary>
        /// Name and group identify the one scheduler job that Start adds and that Stop and teardown
        /// remove; all three places must use the same pair.
        /// </summary>
        private readonly string _jobName = "QuoteQueueQuartz";
        private readonly string _jobGroup = "QuoteQueueGroup";
        private readonly IScheduleCenter _scheduleCenter;
        private readonly IOrderQuoteService _orderQuoteService;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IQuoteQueueLogsAppService _quoteQueueLogsAppService;
        /// <summary>
        /// Cached saved grid layout. ReloadAsync applies its Config after each load, Layout
        /// replaces it and Layout restore clears it.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly ISalesOrderAppService _salesOrderAppService;

        public QuoteQueueView(IQuoteQueuesAppService quoteQueuesAppService,
            IObjectMapper objectMapper, ILocalizationConfiguration l,
            IScheduleCenter scheduleCenter,
            IOrderQuoteService orderQuoteService,
            IQuoteTypeResultsAppService quoteTypeResultsAppService,
            IOrderAppService orderAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IQuoteQueueLogsAppService queueLogsAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IJsonSerializer jsonSerializer,
            ISalesOrderAppService salesOrderAppService)
        {
            _quoteQueuesAppService = quoteQueuesAppService;
            _objectMapper = objectMapper;
            L = l;
            _scheduleCenter = scheduleCenter;
            _orderQuoteService = orderQuoteService;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            _orderAppService = orderAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _quoteQueueLogsAppService = queueLogsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _jsonSerializer = jsonSerializer;
            _salesOrderAppService = salesOrderAppService;

            this.HandleDestroyed += QuoteQueueViewHandleDestroyed;

            InitializeComponent();
            // InitBindAsync is async void and not awaited. It runs up to its first await, and the
            // permission checks and first load finish after the constructor has returned.
            InitBindAsync();
            // Stop stays disabled until Start is clicked, because there is no job or running loop
            // to stop yet.
            barStop.Enabled = false; 
        }


        private async void QuoteQueueViewHandleDestroyed(object sender, EventArgs e)
        {
            if (AutoQuoteQueueDelegate.QuoteJobAction != null)
            {
                // Clears the static QuoteJobAction, which InitBindAsync checks before subscribing
                // to the job event.
                AutoQuoteQueueDelegate.QuoteJobAction = null;
            }
            // The job is stopped and the polling thread ends when the view goes away, so no more
            // completion events are raised for it.
            _runningQuoteQueueStatus = false;
            // Setting the gate releases a thread parked in WaitOne, so it can see the false flag
            // and leave its loop.
            _resetQuoteQueueEvent.Set();
            // Uses the same name and group that Start registered the job under.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
        }

        /// <summary>
        /// 初始化绑定.
        /// </summary>
        private async void InitBindAsync()
        {
            // Each ribbon item gets its caption and image from a localization key. These calls run
            // before the first await, so they take effect during construction.
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            barStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            barDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            barReSet.InitImageAndLanguage("iShare::Permission:Reset", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            barLayRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSettingPriority.InitImageAndLanguage("SplitOrder::QuoteQueues:SettingPriority", L);
            // Loaded before ReloadAsync below, so the first fill of the grid already applies the
            // saved layout.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("QuoteType.QuoteQueueView");


            // Each button is shown only when the current user holds its own policy. Start and Stop
            // are checked separately, so a user may see one without the other.
            btnStart.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteQueueView.StartQuoteQueue") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barStop.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteQueueView.StopQuoteQueue") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteQueueView.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barReSet.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteQueueView.Reset") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnReload.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteQueueView.Refresh") ? BarItemVisibility.Always : BarItemVisibility.Never;
            barSettingPriority.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteQueueView.SettingPriority") ? BarItemVisibility.Always : BarItemVisibility.Never;

            // First fill of the grid, before any Start click.
            await ReloadAsync();

            if (AutoQuoteQueueDelegate.QuoteJobAction == null)
            {
                // The view subscribes to the job's static event only while QuoteJobAction is
                // unset; the event hands the handler an order number.
                QuoteQueueJob.ExecuteEventAction += QuoteQueueJob_ExecuteEventAction;
            }
        }


        private void QuoteQueueJob_ExecuteEventAction(string orderNo)
        {
            // Calls that arrive after the handle is gone are dropped, since BeginInvoke needs a
            // window handle.
            if (this.IsHandleCreated)
            {
                // The event may be raised off the UI thread. BeginInvoke moves the work onto the
                // UI thread and returns at once, so the raiser does not wait for the saves below.
                base.BeginInvoke(new Action(async () =>
                {
                    try
                    {
                        var queues = await _quoteQueuesAppService.GetListAsync(new GetQuoteQueuesInput()
                        {
                            OrderNo = orderNo
                        });

                        // Only the first queue entry for the order number is used. If none is
                        // found, nothing is saved and no status changes.
                        var queue = queues?.Items?.FirstOrDefault();

                        if (queue != null)
                        {
                            var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

                            var orderQuoteResult = await _orderQuoteService.GetOrderQuoteResultAsync(orderNo);

                            var newResults = new List<QuoteTypeResultDto>();

                            bool hasValidData = false;

                            // A null result list is treated as empty, which leads to the failure
                            // branch below.
                            foreach (var result in orderQuoteResult ?? Enumerable.Empty<QuoteTypeResultDto>())
                            {
                                // A result counts only when its extra-fields JSON is neither blank
                                // nor the empty array "[]". For example, three results of which
                                // one holds "[]" leave two in newResults.
                                if (!string.IsNullOrWhiteSpace(result.QuoteResultExtraFields) && result.QuoteResultExtraFields != "[]")
                                {
                                    hasValidData = true;
                                    newResults.Add(result);
                                }
                            }

                            if (!hasValidData)
                            {
                                // With no usable result, the entry is marked GenerationFailure
                                // with the NotQuoteData message and a log is written; the order
                                // itself is not touched.
                                await UpdateQueueStatusToFailure(queue, currentUser.UserName, L["SplitOrder::QuoteQueues:NotQuoteData"]);
                                return;
                            }

                            // 循环保存数据
                            await _quoteTypeResultsAppService.BulkInsertAsync(new QuoteTypeResultBulkCreateDto
                            {
                                QuoteResultContents = newResults,
                                OperationType = OperationType.Append
                            });

                            // The order is flagged as quoted whenever results were saved, whatever
                            // the queue type.
                            var currentOrder = await _orderAppService.GetListOrderAsync(new List<string> { orderNo });

                            var theCurrentOrder = currentOrder?.FirstOrDefault();

                            if (theCurrentOrder != null)
                            {
                                theCurrentOrder.IsGenerateQuote = true;
                                theCurrentOrder.GenerateQuoteTime = DateTime.Now;
                                theCurrentOrder.GenerateQuoteHandler = currentUser.UserName;
                                // The edited OrderDto is mapped to an update DTO, so the three
                                // quote fields set above go back through UpdateAsync.
                                var updateDto = _objectMapper.Map<OrderDto, OrderUpdateDto>(theCurrentOrder);
                                await _orderAppService.UpdateAsync(theCurrentOrder.Id, updateDto);
                            }

                            // Only GenerateQuote entries get a price check and a final success or
                            // failure status. For other types the queue record is not changed in
                            // this handler.
                            if (queue.QuoteQueueTypes == QuoteQueueTypes.GenerateQuote)
                            {
                                await ProcessQuoteGenerationAsync(queue, newResults, currentUser);
                            }

                            queue = null;
                            currentUser = null;
                            newResults = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from any step above, including the service calls, ends with
                        // the entry being marked failed with the formatted message.
                        await HandleExceptionAndUpdateQueueStatus(orderNo, ex);
                    }
                }));
            }
        }

        /// <summary>
        /// 推送销售订单
        /// </summary>
        /// <param name="salesOrderNo"></param>
        /// <param name="statusMessage"></param>
        /// <returns></returns>
        private async Task SubmitSalesOrderCalculationStatusAsync(string salesOrderNo,string statusMessage)
        {
            // A blank sales order number skips the push, so such entries are updated and logged
            // without any sales order call.
            if (!string.IsNullOrWhiteSpace(salesOrderNo))
            {
                await _salesOrderAppService.SubmitSalesOrderQuoteCalculationAsync(salesOrderNo, statusMessage);
            }

        }

        private async Task CreateQuoteQueueLogAsync(QuoteQueueDto queue, QuoteQueueStatus status, string errorMsg, CurrentUserDto currentUser)
        {
            // The log copies the entry's sales order, order number and type, with the given status
            // and message and the current user as handler; success logs pass a null message.
            var logDto = new QuoteQueueLogCreateDto
            {
                SalesOrderNo = queue.SalesOrderNo,
                OrderNo = queue.OrderNo,
                Handler = currentUser.UserName,
                QuoteQueueStatus = status,
                QuoteQueueTypes = queue.QuoteQueueTypes,
                ErrorMsg = errorMsg
            };
            await _quoteQueueLogsAppService.CreateAsync(logDto);
        }

        /// <summary>
        /// 生成报价
        /// </summary>
        /// <param name="quoteQueue"></param>
        /// <param name="quoteResults"></param>
        /// <param name="currentUser"></param>
        /// <returns></returns>
        public async Task ProcessQuoteGenerationAsync(QuoteQueueDto quoteQueue, List<QuoteTypeResultDto> quoteResults, CurrentUserDto currentUser)
        {
            // The empty case is not reached from the job handler, which calls this only with at
            // least one result.
            if (quoteResults == null || !quoteResults.Any())
            {
                await MarkQueueAsFailedAsync(quoteQueue, currentUser, L["SplitOrder::QuoteResultsIsEmpty"]);
                return;
            }

            bool hasInvalidItem = false;

            foreach (var item in quoteResults)
            {
                // Each result's extra fields are parsed as a JSON list. A null parse result counts
                // as valid through the ?? true below.
                var resultExtraFields = _jsonSerializer.Deserialize<List<QuoteResultExtraField>>(item.QuoteResultExtraFields);

                // The item fails if any field's SumPrice is zero or negative. For example, fields
                // priced 12.5 and 0 give All = false, so hasInvalidItem is set.
                if (!(resultExtraFields?.All(f => f.SumPrice > 0) ?? true))
                {
                    hasInvalidItem = true;
                    // The failure push goes to the failing item's own sales order number. The loop
                    // stops at the first bad item, so later items are not checked.
                    await SubmitSalesOrderCalculationStatusAsync(item.SalesOrderNo, "QuoteCalculationFail");
                    break;
                }
            }

            // Success pushes to the entry's sales order inside MarkQueueAsSuccessfulAsync. The
            // failure path makes no further push here, since the loop already made it.
            if (!hasInvalidItem)
            {
                await MarkQueueAsSuccessfulAsync(quoteQueue, currentUser);
            }
            else
            {
                await MarkQueueAsFailedAsync(quoteQueue, currentUser, L["SplitOrder::QuoteQueueStatusQuoteCalculationFail"]);
            }
        }

        private async Task MarkQueueAsSuccessfulAsync(QuoteQueueDto quoteQueue, CurrentUserDto currentUser)
        {
            // The DTO passed in is changed in place before mapping, so the caller's copy also
            // shows the new status.
            quoteQueue.QuoteQueueStatus = QuoteQueueStatus.GenerationSuccess;
            var updateDto = _objectMapper.Map<QuoteQueueDto, QuoteQueueUpdateDto>(quoteQueue);
            await _quoteQueuesAppService.UpdateAsync(quoteQueue.Id, updateDto);
            await CreateQuoteQueueLogAsync(quoteQueue, QuoteQueueStatus.GenerationSuccess, null, currentUser);
            // The push comes after the update and the log. If it throws, the handler's catch
            // re-reads the entry and marks it failed, overwriting the success just saved.
            await SubmitSalesOrderCalculationStatusAsync(quoteQueue.SalesOrderNo, "QuoteCalculationSucceed");
        }

        private async Task MarkQueueAsFailedAsync(QuoteQueueDto quoteQueue, CurrentUserDto currentUser, string errorMsg)
        {
            // Unlike the success path, no sales order push is made here;
            // ProcessQuoteGenerationAsync makes it itself for the price-check failure.
            quoteQueue.QuoteQueueStatus = QuoteQueueStatus.GenerationFailure;
            quoteQueue.ErrorMsg = errorMsg;
            var updateDto = _objectMapper.Map<QuoteQueueDto, QuoteQueueUpdateDto>(quoteQueue);
            await _quoteQueuesAppService.UpdateAsync(quoteQueue.Id, updateDto);
            await CreateQuoteQueueLogAsync(quoteQueue, QuoteQueueStatus.GenerationFailure, errorMsg, currentUser);
        }

        /// <summary>
        /// 更新队列状态为失败.
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        private async Task UpdateQueueStatusToFailure(QuoteQueueDto queue, string handler, string errorMsg)
        {
            // Same steps as MarkQueueAsFailedAsync, but takes the handler's name directly instead
            // of a user DTO.
            queue.QuoteQueueStatus = QuoteQueueStatus.GenerationFailure;
            queue.ErrorMsg = errorMsg;
            var updateDto = _objectMapper.Map<QuoteQueueDto, QuoteQueueUpdateDto>(queue);
            await _quoteQueuesAppService.UpdateAsync(queue.Id, updateDto);

            var queueLog = new QuoteQueueLogCreateDto
            {
                SalesOrderNo = queue.SalesOrderNo,
                OrderNo = queue.OrderNo,
                Handler = handler,
                QuoteQueueStatus = QuoteQueueStatus.GenerationFailure,
                QuoteQueueTypes = queue.QuoteQueueTypes,
                ErrorMsg = errorMsg
            };
            await _quoteQueueLogsAppService.CreateAsync(queueLog);
        }

        /// <summary>
        /// 异常处理和更新队列状态.
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private async Task HandleExceptionAndUpdateQueueStatus(string orderNo, Exception e)
        {

            // The entry is read again by order number because the handler's local copy is not
            // reachable from its catch block. If no entry exists, nothing is recorded.
            var queues = await _quoteQueuesAppService.GetListAsync(new GetQuoteQueuesInput()
            {
                OrderNo = orderNo
            });

            var queue = queues?.Items?.FirstOrDefault();

            if (queue != null)
            {
                queue.QuoteQueueStatus = QuoteQueueStatus.GenerationFailure;
                // FormatMessage comes from the statically imported ExceptionExtensions, and the
                // same text goes to both the entry and its log.
                queue.ErrorMsg = e.FormatMessage();
                var updateDto = _objectMapper.Map<QuoteQueueDto, QuoteQueueUpdateDto>(queue);
                await _quoteQueuesAppService.UpdateAsync(queue.Id, updateDto);

                var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

                var queueLog = new QuoteQueueLogCreateDto
                {
                    SalesOrderNo = queue.SalesOrderNo,
                    OrderNo = queue.OrderNo,
                    Handler = currentUser.UserName,
                    QuoteQueueStatus = QuoteQueueStatus.GenerationFailure,
                    QuoteQueueTypes = queue.QuoteQueueTypes,
                    ErrorMsg = e.FormatMessage()
                };
                await _quoteQueueLogsAppService.CreateAsync(queueLog);
            }
        }


        /// <summary>
        /// 开始生成报价单.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Switching the buttons first prevents a second Start click while this handler awaits.
            btnStart.Enabled = false;
            barStop.Enabled = true;
            // The first Start, or one after the view's handle went away (which ends the polling
            // thread), creates the polling thread. Later Starts only release the wait handle, so
            // there is only ever one thread from this path.
            _runningQuoteQueueStatus = true;
            if (_queueThread == null || !_queueThread.IsAlive)
            {
                // BindQuoteQueueAsync has no await of its own, so the whole loop runs
                // synchronously on this background thread.
                _queueThread = new Thread(async () => await BindQuoteQueueAsync());
                // Background, so it does not keep the process alive on exit.
                _queueThread.IsBackground = true;
                _queueThread.Start();
            }
            else
            {
                // A live thread is parked in WaitOne after Stop; setting the gate resumes it.
                _resetQuoteQueueEvent.Set();
            }

            // The job receives these services through its JobDataMap under these keys.
            var jobdata = new JobDataMap
            {
                { "IQuoteQueuesAppService", _quoteQueuesAppService },
                { "IObjectMapper", _objectMapper },
                { "ILocalizationConfiguration", L }
            };
            // Passed to AddJobAsync as the job interval; its unit is decided by the schedule
            // center.
            var optimizationIntervalTime = 6;
            // Any earlier job under the same name and group is stopped before it is added again.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);

            // The job type is given by its full class name and assembly name for the schedule
            // center to load.
            var execAddJobResult = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, $"{"Fentavan.iShare.Client.Forms.QuoteType.Jobs.QuoteQueueJob"}", $"{"Fentavan.iShare.Client"}", jobdata, optimizationIntervalTime);

            // A nonzero Code means the job was not added. The message is shown, but the buttons
            // stay in the running state.
            if (execAddJobResult.Code != 0)
            {
                XtraMessageBox.Show(execAddJobResult.Message);
            }
        }

        /// <summary>
        /// 绑定报价队列.
        /// </summary>
        public async Task BindQuoteQueueAsync()
        {
            while (_runningQuoteQueueStatus)
            {
                // From the background thread this is true, so each pass marshals ReloadAsync to
                // the UI thread. On the UI thread the loop would only sleep.
                if (gridControl1.InvokeRequired)
                {
                    var invoke = new Action(async () => await ReloadAsync());
                    // Invoke waits only until the async lambda reaches its first await, not until
                    // the reload finishes.
                    Invoke(invoke);
                    // Returns at once while the gate is set. After Stop it blocks here until Start
                    // or teardown sets it.
                    _resetQuoteQueueEvent.WaitOne();
                }
                // Five-second pause between reloads.
                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// 重新加载.
        /// </summary>
        /// <returns></returns>
        private async Task ReloadAsync()
        {
            // At most 999 entries are fetched in one page.
            var queues = await _quoteQueuesAppService.GetListAsync(new GetQuoteQueuesInput
                { MaxResultCount = 999 });
            // Every entry except GenerationSuccess ones is kept, so finished entries drop out of
            // the grid.
            var items = queues.Items.Where(t => t.QuoteQueueStatus != QuoteQueueStatus.GenerationSuccess);
            // Sorted by Priority descending so prioritised entries come first. For example,
            // priorities 1, 0, 2 display as 2, 1, 0.
            var viewModels =
                _objectMapper.Map<List<QuoteQueueDto>, List<QuoteQueueViewModel>>(items
                    .OrderByDescending(t => t.Priority).ToList());

            // Setting DataSource raises DataSourceChanged, which relabels the columns.
            gridControl1.DataSource = viewModels;

            // When a layout is cached, it is applied after every reload, so unsaved layout changes
            // in the grid are replaced.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        /// <summary>
        /// 停止生成.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = true;
            barStop.Enabled = false;
            // Only the gate is reset and the loop flag stays true, so the thread blocks at its
            // next WaitOne instead of ending.
            _resetQuoteQueueEvent.Reset();

            // A nonzero result code is shown to the user; the buttons have already been switched
            // back.
            var execStopJobResult = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);

            if (execStopJobResult.Code != 0)
            {
                XtraMessageBox.Show(execStopJobResult.Message);
            }
        }

        /// <summary>
        /// 删除.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectQuoteQueues = new List<Guid>();
            foreach (var selectRow in gridView.GetSelectedRows())
            {
                // Rows in Generationing are skipped, so a selection of only running entries does
                // nothing and shows no prompt.
                if (gridView.GetRow(selectRow) is QuoteQueueViewModel quoteQueueViewModel &&
                    quoteQueueViewModel.QuoteQueueStatus != QuoteQueueStatus.Generationing)
                {
                    selectQuoteQueues.Add(quoteQueueViewModel.Id);
                }
            }

            if (selectQuoteQueues.Count > 0)
            {
                // Any answer other than Yes cancels without deleting.
                if (XtraMessageBox.Show(L["ProductionScheduling::OptimizeQueues:OptimizeQueuesDeleteHint"],
                        L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                await _quoteQueuesAppService.BatchDeleteAsync(selectQuoteQueues);
                await ReloadAsync();
            }
        }

        /// <summary>
        /// 重置.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barReSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectQuoteQueues = new List<Guid>();
            foreach (var selectRow in gridView.GetSelectedRows())
            {
                // Same selection rule as delete, but the reset to not-started runs without a
                // confirmation.
                if (gridView.GetRow(selectRow) is QuoteQueueViewModel quoteQueueViewModel &&
                    quoteQueueViewModel.QuoteQueueStatus != QuoteQueueStatus.Generationing)
                {
                    selectQuoteQueues.Add(quoteQueueViewModel.Id);
                }
            }

            if (selectQuoteQueues.Count > 0)
            {
                await _quoteQueuesAppService.BatchResetStatusToNotStartedAsync(selectQuoteQueues);
                await ReloadAsync();
            }
        }

        /// <summary>
        /// 刷新列表.
        /// </summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // A copy of the column list is iterated. Each caption comes from a key built from the
            // field name; for example, field OrderNo reads SplitOrder::QuoteQueues:OrderNo.
            foreach (var column in gridView.Columns.AsEnumerable().ToList())
            {
                column.Caption = L[$"SplitOrder::QuoteQueues:{column.FieldName}"];
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "QuoteQueueStatus":
                    // The enum member name is appended to the key; for example, GenerationFailure
                    // reads SplitOrder::Enum:QuoteQueueStatus:GenerationFailure.
                    e.DisplayText = L["SplitOrder::Enum:QuoteQueueStatus:" + e.Value];
                    break;
                case "UpdateTime":
                    // An unset time, including a null value that converts to DateTime.MinValue,
                    // shows as blank. Other values use year-month-day and 24-hour time with
                    // seconds.
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue
                        ? ""
                        : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case "StartTime":
                    e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue
                        ? ""
                        : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case "Priority":
                    // Any positive priority shows the jump label, and zero or less shows the
                    // normal one; for example, 1 gives PriorityJump and 0 gives PriorityNormal.
                    e.DisplayText = Convert.ToInt32(e.Value) > 0
                        ? L["Optimization::CSVOptimizeQueues:PriorityJump"]
                        : L["Optimization::CSVOptimizeQueues:PriorityNormal"];
                    break;
            }
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var rowHandle = e.RowHandle;
            // Negative handles are not data rows (group rows, for example), so they are left
            // unstyled.
            if (rowHandle < 0)
            {
                return;
            }

            // Only the status cell is coloured: crimson with white text for failures, orange with
            // white text for running entries.
            if (e.Column.FieldName == "QuoteQueueStatus")
            {
                // The cell value is compared by its ToString text, so these strings must match the
                // enum member names.
                if (gridView.GetRowCellValue(rowHandle, "QuoteQueueStatus").ToString() == "GenerationFailure")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Crimson; // 设置单元格背景颜色
                    e.Appearance.ForeColor = System.Drawing.Color.White;  // 设置单元格字体颜色
                }
                if (gridView.GetRowCellValue(rowHandle, "QuoteQueueStatus").ToString() == "Generationing")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Orange; // 设置单元格背景颜色
                    e.Appearance.ForeColor = System.Drawing.Color.White;  // 设置单元格字体颜色
                }
            }
        }

        /// <summary>
        /// 设置优先.
        /// </summary>
        private async void barSettingPriority_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectQuoteQueues = new List<Guid>();
            foreach (var selectRow in gridView.GetSelectedRows())
            {
                // Same selection rule as delete: running entries are left out.
                if (gridView.GetRow(selectRow) is QuoteQueueViewModel quoteQueueViewModel &&
                    quoteQueueViewModel.QuoteQueueStatus != QuoteQueueStatus.Generationing)
                {
                    selectQuoteQueues.Add(quoteQueueViewModel.Id);
                }
            }

            if (selectQuoteQueues.Count > 0)
            {
                // The service sets priority for the chosen IDs, and the reload then places them by
                // the new Priority order.
                await _quoteQueuesAppService.BatchSettingPriorityAsync(selectQuoteQueues);
                await ReloadAsync();
            }
        }

        /// <summary>
        /// 布局.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The current grid layout is stored under the same route key that InitBindAsync reads.
            var dto = new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "QuoteType.QuoteQueueView",
                Config = gridView.GetLayoutString()
            };
            // The returned DTO replaces the cache, so the next reload applies the layout just
            // saved.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(dto);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        /// <summary>
        /// 布局还原.
        /// </summary>
        private async void barLayRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This deletes the stored config and clears the cached copy, so ReloadAsync does not
            // apply it again. The grid keeps its current layout on screen.
            await _pageConfigurationAppService.DeletePageConfigAsync("QuoteType.QuoteQueueView");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
    }
}
