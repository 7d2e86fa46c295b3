using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.Logs;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.SplitOrder.OrderWorkStations;
using Fentavan.SplitOrder.Settings;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Quartz;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls
{
    /// <summary>
    /// The work stations' order queue (SplitOrder.OrderWorkStations): the queued orders of every work station, listed a page at a time and queried by text.
    /// Start schedules ScheduleWorkStationJob, which hands queued orders to the free work stations, at the automatic split-order interval; Stop ends it.
    /// Top moves an order up the work-station queue; Delete and Clear (the orders waiting) log each order and then take it off the queue, as the order queue screen does.
    /// </summary>
    public partial class OrderWorkStationQueueView : XtraUserControl, ITransientDependency
    {
        private readonly IOrderQueueAppService _appService;
        private readonly IOrderLogAppService _orderLogAppService;
        private readonly IOrderWorkStationsAppService _orderWorkStationsAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly ILogFile _logFile;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly PagedModel _page = new PagedModel();
        private const string _jobName = "ScheduleWorkStationName", _jobGroup = "ScheduleWorkStationGroup";

        public OrderWorkStationQueueView(IOrderQueueAppService appService, IOrderLogAppService orderLogAppService, IOrderWorkStationsAppService orderWorkStationsAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService, IScheduleCenter scheduleCenter, ILogFile logFile,
            IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _orderLogAppService = orderLogAppService;
            _orderWorkStationsAppService = orderWorkStationsAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _scheduleCenter = scheduleCenter;
            _logFile = logFile;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void OrderWorkStationQueueView_Load(object sender, EventArgs e)
        {
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnTop.InitImageAndLanguage("iShare::Permission:Top", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnStart.Visibility = await Granted("SplitOrder.OrderWorkStations.Start");
            btnStop.Visibility = await Granted("SplitOrder.OrderWorkStations.Stop");
            btnTop.Visibility = await Granted("SplitOrder.OrderWorkStations.Top");
            btnDelete.Visibility = await Granted("SplitOrder.OrderWorkStations.Delete");
            btnClear.Visibility = await Granted("SplitOrder.OrderWorkStations.Clear");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            var result = await _appService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OrderQueueDto>, BindingList<OrderQueueViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::OrderQueues:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            var settingDto = await _splitOrderSettingsAppService.GetAsync();
            if (settingDto.AutomaticSplitOrderSettingDto == null)
            {
                return;
            }
            // The job reads its services by these keys.
            var dataMap = new JobDataMap
            {
                { "LogFile", _logFile },
                { "OrderWorkStationsAppService", _orderWorkStationsAppService },
                { "ObjectMapper", _objectMapper },
                { "OrderQueueAppService", _appService },
                { "OrderLogAppService", _orderLogAppService },
                { "SplitSetting", settingDto },
                { "LocalizationConfiguration", L }
            };
            var jobResult = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, "Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.Jobs.ScheduleWorkStationJob", "Fentavan.iShare.Client",
                dataMap, settingDto.AutomaticSplitOrderSettingDto.TimeInterval);
            if (jobResult.Code == 0)
            {
                btnStart.Enabled = false;
            }
            else
            {
                XtraMessageBox.Show(jobResult.Message);
            }
        }

        private async void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            btnStart.Enabled = true;
        }

        private async void btnTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is OrderQueueViewModel model))
            {
                return;
            }
            if (model.AutomaticImportXmlStatus == AutomaticImportXmlStatus.Warning)
            {
                XtraMessageBox.Show(L["SplitOrder::CurrentOrderIsDoingNotTopMsg"]);
                return;
            }
            await _appService.TopOrdeWorkStationrQueueAsync(model.Id);
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is OrderQueueViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            if (model.AutomaticImportXmlStatus == AutomaticImportXmlStatus.Warning)
            {
                XtraMessageBox.Show(L["SplitOrder::CurrentOrderIsDoingMsg"]);
                return;
            }
            await DeleteAsync(model);
            await Reload();
        }

        private async void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["SplitOrder::DeleteAllUnStartOrderMsg"], L["iShare::Actions"], MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            var list = await _appService.GetListWithNoXMLContextAsync(new GetOrderQueuesInput { MaxResultCount = 1000 });
            foreach (var item in list.Items.Where(x => x.AutomaticImportXmlStatus == AutomaticImportXmlStatus.WaitingFor))
            {
                await DeleteAsync(_objectMapper.Map<OrderQueueDto, OrderQueueViewModel>(item));
            }
            await Reload();
        }

        /// <summary>
        /// The order is logged as deleted by hand, and taken off the queue once the log is written.
        /// </summary>
        private async Task DeleteAsync(OrderQueueViewModel model)
        {
            model.ExceptionMsg = L["SplitOrder::ManualDeleteOrderMsg"];
            var log = _objectMapper.Map<OrderQueueViewModel, OrderLogCreateDto>(model);
            log.EndTime = DateTime.Now;
            if (await _orderLogAppService.CreateAsync(log) != null)
            {
                await _appService.DeleteAsync(model.Id);
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
