/*
 * Shows the CAM post queue as a paged grid that can be filtered by text, and lets the user start
 * or stop one scheduled background job from the ribbon. Every list refresh goes through Reload,
 * which sends the filter text and the shared _page state to the app service, maps the returned
 * DTOs into view models and relabels the columns and navigator. Start gathers settings, the
 * current user name, the local IP and the services the job needs into a JobDataMap, stops any job
 * with the same name and group, then adds it again; Stop and the handle-destroyed handler stop it.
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
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.CamPostQueues;
using Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues.Jobs;
using Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues.Managers;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.SplitOrder.ItemDetailCamFiles;
using Fentavan.SplitOrder.Settings;
using Fentavan.Utility.Net;
using Quartz;

namespace Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues
{
    /// <summary>
    /// The CAM post-processing queue (SplitOrder.CamPostQueues): the queued orders listed a page at a time and queried by text;
    /// Start schedules CamPostQueueJob (each queued order's PXM files downloaded and handed to the CAM post folder, each
    /// finished one completed) with the services and settings it reads from its data map, and Stop removes it.
    /// </summary>
    public partial class CamPostQueueView : XtraUserControl, ITransientDependency
    {
        private readonly ICamPostQueuesAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state shared by Reload, the navigator handler and the query button; it lives as
        /// long as the view, so the page position is kept between reloads.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        private readonly IItemDetailCamFileAppService _itemDetailCamFileAppService;
        private readonly CamPostQueueManager _camPostQueueManager;
        private readonly ILogFile _logFile;
        private readonly IScheduleCenter _scheduleCenter;
        /// <summary>
        /// _jobName and _jobGroup together identify the single job; Start, Stop and the
        /// HandleDestroyed handler all use this same pair.
        /// </summary>
        private readonly string _jobName = "CamPostQueueQuartz";
        private readonly string _jobGroup = "CamPostQueueGroup";

        public CamPostQueueView(ICamPostQueuesAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider,
            ISplitOrderSettingsAppService splitOrderSettingsAppService, IItemDetailCamFileAppService itemDetailCamFileAppService, CamPostQueueManager camPostQueueManager, ILogFile logFile, IScheduleCenter scheduleCenter)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            _itemDetailCamFileAppService = itemDetailCamFileAppService;
            _camPostQueueManager = camPostQueueManager;
            _logFile = logFile;
            _scheduleCenter = scheduleCenter;
            InitializeComponent();
            // The job is stopped whenever the screen's window goes away.
            this.HandleDestroyed += async (sender, e) => await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            gridControl.SetNavigator();
        }

        /// <summary>
        /// Buttons are captioned before the first Reload, and Stop begins disabled because no job
        /// runs until Start is clicked.
        /// </summary>
        private async void CamPostQueueView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnStop.Enabled = false;
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than an empty string, and the input is
            // passed through Paged with the shared page state before the call.
            var result = await _appService.GetListAsync(new GetCamPostQueuesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<CamPostQueueDto>, BindingList<CamPostQueueViewModel>>(result.Items);
            // ToList takes a separate list of the columns before their captions are set; each
            // caption is the localization key "SplitOrder::CamPostQueue:" plus the column's
            // FieldName, so a FieldName of Status gives "SplitOrder::CamPostQueue:Status".
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::CamPostQueue:" + column.FieldName];
            }
            // The navigator text is built by _page from the localized "Record {0} of {1}" pattern
            // and the total count from the service, and that string is then looked up through L
            // again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag string tells _page which paging step to take, and the list
            // is then fetched again for the new position.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query goes back to page 1, so a fresh filter is not shown from a later page of
            // the earlier results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The buttons are switched before any await, so Start cannot be clicked again while
            // the job is being set up.
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // These values are read once, here; the job gets this snapshot of the settings and
            // user name, and a null user gives a null handler.
            var jobdata = new JobDataMap
            {
                { "_settingDto", await _splitOrderSettingsAppService.GetAsync() },
                { "_handler", (await _applicationConfigurationProvider.GetCurrentUserDtoAsync())?.UserName },
                { "_ipAddress", IPScanner.GetIpAddress() },
                { "_logFile", _logFile },
                { "_camPostQueuesAppService", _appService },
                { "_objectMapper", _objectMapper },
                { "_iItemDetailCamFileAppService", _itemDetailCamFileAppService },
                { "_camPostQueueManager", _camPostQueueManager }
            };
            // Any job already under this name and group is stopped first, so a repeated Start adds
            // the job afresh instead of alongside an old one.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, typeof(CamPostQueueJob).FullName, "Fentavan.iShare.Client", jobdata, 10);
            // A Code of 0 means the job was added; any other code only shows the returned message.
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        private async void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Start is enabled again before the stop call, and a nonzero result code only shows
            // the message.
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
