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
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.OrderWorkStations;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.Jobs;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.Contracts;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.OrderQueueImportSettings;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.SplitOrder.Settings;
using ELTATO.DataTransform;
using ELTATO.DataTransform.Optimize;
using Quartz;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls
{
    /// <summary>
    /// The order queue import settings (SplitOrder.OrderQueueImportSettings): the work stations that import the order queue, listed a page at a time, queried by text, deleted;
    /// Start schedules ImportFileJob with the enabled import settings (each a folder whose order files, XML or JSON, are read
    /// through the import XML config service and queued, or logged as failed), the design software version and the services
    /// it reads from its data map, and Stop removes it.
    /// </summary>
    public partial class OrderWorkStationView : XtraUserControl, ITransientDependency
    {
        private readonly IOrderWorkStationsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly PagedModel _page = new PagedModel();
        private readonly IOrderQueueImportSettingsAppService _orderQueueImportSettingsAppService;
        private readonly IImportXmlConfigService _importXmlConfigService;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly IOrderQueueAppService _orderQueueAppService;
        private readonly IOrderLogAppService _orderLogAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly InitWCCBindManager _initWCCBindManager;
        private readonly ILogFile _logFile;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly string _jobName = "ImportFileQuartz";
        private readonly string _jobGroup = "ImportFileGroup";

        public OrderWorkStationView(IOrderWorkStationsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider,
            IOrderQueueImportSettingsAppService orderQueueImportSettingsAppService, IImportXmlConfigService importXmlConfigService, IImportOrderAppService importOrderAppService,
            IOrderQueueAppService orderQueueAppService, IOrderLogAppService orderLogAppService, ISalesOrderAppService salesOrderAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService, InitWCCBindManager initWCCBindManager, ILogFile logFile, IScheduleCenter scheduleCenter)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _orderQueueImportSettingsAppService = orderQueueImportSettingsAppService;
            _importXmlConfigService = importXmlConfigService;
            _importOrderAppService = importOrderAppService;
            _orderQueueAppService = orderQueueAppService;
            _orderLogAppService = orderLogAppService;
            _salesOrderAppService = salesOrderAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _initWCCBindManager = initWCCBindManager;
            _logFile = logFile;
            _scheduleCenter = scheduleCenter;
            InitializeComponent();
            // The job is stopped whenever the screen's window goes away.
            this.HandleDestroyed += async (sender, e) => await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            gridControl.SetNavigator();
        }

        private async void OrderWorkStationView_Load(object sender, EventArgs e)
        {
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnStop.Enabled = false;
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnDelete.Visibility = await Granted("SplitOrder.OrderQueueImportSettings.Delete");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            var result = await _appService.GetListAsync(new GetOrderWorkStationsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<OrderWorkStationDto>, BindingList<OrderWorkStationViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::OrderWorkStation:" + column.FieldName];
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

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is OrderWorkStationViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The design software's version names the database the queued orders go to; without it (the
            // version manager has told why) nothing is scheduled.
            var version = await _initWCCBindManager.GetIXVersionAsync();
            if (version == null)
            {
                return;
            }
            // The special versions are those of the licence key file, as the order queue's start reads them.
            var license = AnalysisLicenseFactory.AnalysisLiscenseFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lic", "EAI.Key"));
            var specialVersions = license.ResultType == OptimizeResultType.Success ? license.Data as List<string> : null;
            var settings = await _orderQueueImportSettingsAppService.GetListAsync(new GetOrderQueueImportSettingsInput { IsEnable = true, MaxResultCount = 1000 });
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            var jobdata = new JobDataMap
            {
                { "LogFile", _logFile },
                { "OrderQueueImportSetting", settings.Items },
                { "Handler", (await _applicationConfigurationProvider.GetCurrentUserDtoAsync())?.UserName },
                { "JudgeVersion", version },
                { "ObjectMapper", _objectMapper },
                { "ImportXmlConfigService", _importXmlConfigService },
                { "IImportOrderAppService", _importOrderAppService },
                { "OrderQueueAppService", _orderQueueAppService },
                { "OrderLogAppService", _orderLogAppService },
                { "LocalizationConfiguration", L },
                { "SalesOrderAppService", _salesOrderAppService },
                { "SplitSetting", await _splitOrderSettingsAppService.GetAsync() },
                { "SpecialVersions", specialVersions }
            };
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, typeof(ImportFileJob).FullName, "Fentavan.iShare.Client", jobdata, 10);
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        private async void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }
    }
}
