/*
 * Lists queue entries in a grid and lets the user delete them or run a recurring background job
 * over them. Paging, filtering, reloading and deleting all end in Reload, with _page holding the
 * position between calls. Start gathers everything the job uses into a Quartz JobDataMap: most of
 * the injected services, the current user's name, this machine's IP address and the hidden
 * gridControlExp grid. It then registers MarketingCalcQueueJob with the schedule center under a
 * fixed name and group. Stop and the HandleDestroyed handler remove the job under that same pair.
 * Start and Stop swap their enabled states, so after the constructor only one of the pair is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.Utility.Net;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Marketing.MarketingCalcQueue.Jobs;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SalesOrder.MarketingCalcQueues;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.MarketingRebateDetailLadders;
using Fentavan.SplitOrder.MarketingRebateDetailQteMaps;
using Fentavan.SplitOrder.MarketingRebateDetails;
using Fentavan.SplitOrder.MarketingRebateMaps;
using Fentavan.SplitOrder.MarketingRebateResults;
using Fentavan.SplitOrder.MarketingRebates;
using Fentavan.SplitOrder.MarketingRebateSuppliers;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Quartz;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingCalcQueue
{
    /// <summary>
    /// The rebate calculation queue (QuoteType.MarketingCalcQueuesView): listed a page at a time, queried by text,
    /// deleted; Start schedules MarketingCalcQueueJob, which calculates the entries queued for this machine's address,
    /// and Stop removes it.
    /// </summary>
    public partial class MarketingCalcQueuesView : XtraUserControl, ITransientDependency
    {
        private readonly IMarketingCalcQueuesAppService _marketingCalcQueuesAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Registers and removes the job; every call on it in this class uses the _jobName and
        /// _jobGroup pair.
        /// </summary>
        private readonly IScheduleCenter _scheduleCenter;
        private readonly ILogFile _logFile;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IMarketingRebatesAppService _marketingRebatesAppService;
        private readonly IMarketingRebateSuppliersAppService _marketingRebateSuppliersAppService;
        private readonly IMarketingRebateMapsAppService _marketingRebateMapsAppService;
        private readonly IMarketingRebateDetailsAppService _marketingRebateDetailsAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private readonly IMarketingRebateDetailLaddersAppService _marketingRebateDetailLaddersAppService;
        private readonly IMarketingRebateDetailQteMapsAppService _marketingRebateDetailQteMapsAppService;
        private readonly IMarketingRebateResultsAppService _marketingRebateResultsAppService;
        /// <summary>
        /// Shared by every Reload; navigator clicks move it and a new query sets its index back to
        /// 1.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        /// <summary>
        /// The name and group together identify the one job this screen schedules. Start, Stop and
        /// HandleDestroyed all pass this same pair, so changing either value here keeps them in
        /// step, while a different pair in one of them would miss the job the others address.
        /// </summary>
        private readonly string _jobName = "MarketingCalcQueueQuartz";
        private readonly string _jobGroup = "MarketingCalcQueueGroup";

        /// <summary>
        /// The log file and the order, rebate and result services are never called in this class.
        /// They are kept only to be handed to the job through its data map in btnStart_ItemClick.
        /// </summary>
        public MarketingCalcQueuesView(IMarketingCalcQueuesAppService marketingCalcQueuesAppService,
            IObjectMapper objectMapper, ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IScheduleCenter scheduleCenter,
            ILogFile logFile,
            ISalesOrderAppService salesOrderAppService,
            IMarketingRebatesAppService marketingRebatesAppService,
            IMarketingRebateSuppliersAppService marketingRebateSuppliersAppService,
            IMarketingRebateMapsAppService marketingRebateMapsAppService,
            IMarketingRebateDetailsAppService marketingRebateDetailsAppService,
            IOrderAppService orderAppService,
            IQuoteTypeResultsAppService quoteTypeResultsAppService,
            IMarketingRebateDetailLaddersAppService marketingRebateDetailLaddersAppService,
            IMarketingRebateDetailQteMapsAppService marketingRebateDetailQteMapsAppService,
            IMarketingRebateResultsAppService marketingRebateResultsAppService)
        {
            _marketingCalcQueuesAppService = marketingCalcQueuesAppService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _scheduleCenter = scheduleCenter;
            _logFile = logFile;
            _salesOrderAppService = salesOrderAppService;
            _marketingRebatesAppService = marketingRebatesAppService;
            _marketingRebateSuppliersAppService = marketingRebateSuppliersAppService;
            _marketingRebateMapsAppService = marketingRebateMapsAppService;
            _marketingRebateDetailsAppService = marketingRebateDetailsAppService;
            _orderAppService = orderAppService;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            _marketingRebateDetailLaddersAppService = marketingRebateDetailLaddersAppService;
            _marketingRebateDetailQteMapsAppService = marketingRebateDetailQteMapsAppService;
            _marketingRebateResultsAppService = marketingRebateResultsAppService;

            // As in the quote queue, the job is stopped whenever the screen's window goes away.
            this.HandleDestroyed += MarketingCalcQueuesViewHandleDestroyed;

            InitializeComponent();
            gridControl.SetNavigator();
            // Stop stays disabled until Start has been pressed.
            btnStop.Enabled = false;
        }

        /// <summary>
        /// Passes the same name and group as Start, so the job registered from this screen is the
        /// one removed once its window handle is gone.
        /// </summary>
        private async void MarketingCalcQueuesViewHandleDestroyed(object sender, EventArgs e)
        {
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
        }

        private async void MarketingCalcQueuesView_Load(object sender, EventArgs e)
        {
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task Reload()
        {
            // FilterText turns an empty box into null, and Paged attaches the page model so the
            // request covers only the current page.
            var result = await _marketingCalcQueuesAppService.GetListAsync(new GetMarketingCalcQueuesInput { FilterText = FilterText }.Paged(_page));
            // The DTOs are bound as they are, without mapping, so each grid row is a
            // MarketingCalcQueueDto; btnDelete_ItemClick relies on that when it pattern-matches
            // the focused row.
            gridControl.DataSource = new BindingList<MarketingCalcQueueDto>(result.Items.ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Keyed by field name, e.g. the Id column looks up
                // SalesOrder::MarketingCalcQueue:Id.
                column.Caption = L["SalesOrder::MarketingCalcQueue:" + column.FieldName];
            }
            // Built from the server's total count, not from the rows on this page.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private string FilterText => string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text;

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The buttons swap before the first await, so a second click on Start can't arrive
            // while the job is still being registered.
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // Only the user name is read from this, and it goes through GetSubStringLength with 30
            // before entering the data map as the handler.
            var currentUserDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // The job reads every service, the handler, this machine's address and the grid it filters the orders
            // with from its data map, each under the key below.
            var jobdata = new JobDataMap
            {
                { "L", L },
                { "_marketingCalcQueuesAppService", _marketingCalcQueuesAppService },
                { "_applicationConfigurationProvider", _applicationConfigurationProvider },
                { "_handler", currentUserDto.UserName.GetSubStringLength(30) },
                { "_ipAddress", IPScanner.GetIpAddress() },
                { "_logFile", _logFile },
                { "_objectMapper", _objectMapper },
                { "_salesOrderAppService", _salesOrderAppService },
                { "_marketingRebatesAppService", _marketingRebatesAppService },
                { "_marketingRebateSuppliersAppService", _marketingRebateSuppliersAppService },
                { "_marketingRebateMapsAppService", _marketingRebateMapsAppService },
                { "_marketingRebateDetailsAppService", _marketingRebateDetailsAppService },
                { "_orderAppService", _orderAppService },
                { "_quoteTypeResultsAppService", _quoteTypeResultsAppService },
                { "_marketingRebateDetailLaddersAppService", _marketingRebateDetailLaddersAppService },
                { "_marketingRebateDetailQteMapsAppService", _marketingRebateDetailQteMapsAppService },
                { "_marketingRebateResultsAppService", _marketingRebateResultsAppService },
                { "_gridCtrl", gridControlExp },
                { "_gridView", gridViewExp }
            };
            // Passed unchanged to AddJobAsync as its interval argument.
            var intervalTime = 6;
            // A job already registered under the same name and group is removed first, so Start replaces it.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);

            // The job class is named by typeof(...).FullName, so the string stays correct if the
            // class is renamed or moved. The data map built above travels with the registration.
            var execAddJobResult = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, typeof(MarketingCalcQueueJob).FullName, "Fentavan.iShare.Client", jobdata, intervalTime);

            // A nonzero Code is treated as failure, and the schedule center's message is shown as
            // it comes back.
            if (execAddJobResult.Code != 0)
            {
                XtraMessageBox.Show(execAddJobResult.Message);
            }
        }

        private async void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The reverse of Start: the buttons swap back before the stop call is awaited.
            btnStart.Enabled = true;
            btnStop.Enabled = false;

            var execStopJobResult = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);

            // Same check as in Start: a nonzero Code shows the returned message.
            if (execStopJobResult.Code != 0)
            {
                XtraMessageBox.Show(execStopJobResult.Message);
            }
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging action handed to the page model, and the
            // grid is then fetched again for the new position.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter can change the page count, so querying restarts at page 1.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is deleted unless a row is focused and the user answers Yes. The pattern
            // match both checks the row type and binds model for the call below.
            if (!(gridView.GetFocusedRow() is MarketingCalcQueueDto model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deletes by the focused row's Id, then refetches the current page so the grid shows
            // the server's state.
            await _marketingCalcQueuesAppService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
