/*
 * Shows the offcut conversion records in a read-only grid and controls one scheduled background
 * job. Every refresh goes through Reload, which combines the filter box with the paging state in
 * _page: Query resets to page one, navigator buttons move the page, and Load and the Reload button
 * refresh in place. Start, Stop and the window-destroyed handler all address the job by the same
 * name and group.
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
using Fentavan.Optimization.SawOffcutConverts;
using Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts.Jobs;
using Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts.ViewModels;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.Optimization.SawOffcutConvertLogs;
using Quartz;

namespace Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts
{
    /// <summary>
    /// The saw offcut conversion queue (Optimization.SawOffcutConverts): the imported saw files waiting for or done with their offcut conversion, listed a page at a time and queried by text;
    /// Start schedules SawOffcutConvertQueuesJob, which converts the newest waiting file, with the services it reads from its data map, and Stop removes it.
    /// </summary>
    public partial class SawOffcutConvertsView : XtraUserControl, ITransientDependency
    {
        private readonly ISawOffcutConvertsAppService _appService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ISawOffcutConvertLogsAppService _logsAppService;
        private readonly IScheduleCenter _scheduleCenter;
        /// <summary>
        /// Paging state kept for the life of the control, so every Reload, navigator click and
        /// Query works on the same page index.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        /// <summary>
        /// Name and group identify the one scheduled job; Start, Stop and the destroyed handler
        /// must all use this same pair to reach it.
        /// </summary>
        private readonly string _jobName = "SawOffcutConvertQueuesQuartz";
        private readonly string _jobGroup = "SawOffcutConvertQueuesGroup";

        public SawOffcutConvertsView(ISawOffcutConvertsAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider,
            ISawOffcutConvertLogsAppService logsAppService, IScheduleCenter scheduleCenter)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _logsAppService = logsAppService;
            _scheduleCenter = scheduleCenter;
            // The job is stopped whenever the screen's window goes away.
            this.HandleDestroyed += async (sender, e) => await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            InitializeComponent();
            gridControl.SetNavigator();
            // No job is running when the control is created, so at first only Start can be
            // clicked.
            btnStop.Enabled = false;
        }

        private async void SawOffcutConvertsView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            await Reload();
        }

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than an empty string, and Paged(_page)
            // attaches the current paging state to the request.
            var result = await _appService.GetListAsync(new GetSawOffcutConvertsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<SawOffcutConvertDto>, BindingList<SawOffcutConvertViewModel>>(result.Items);
            // Captions are set after each bind, from keys built from the field name: a column
            // bound to field X reads the key Optimization::SawOffcutConvertQueues:X.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Optimization::SawOffcutConvertQueues:" + column.FieldName];
            }
            // The navigator text is formatted from the page state and the total count returned by
            // the query, then passed through the localizer again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging action; _page applies it before the list
            // is reloaded.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts again from page 1, so the request does not keep a page index
            // from the earlier result.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The buttons are switched before the awaited calls, so Start cannot be clicked again
            // while the job is being scheduled.
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // The services are passed to the job through this map, one entry per interface, under
            // plain string keys.
            var jobdata = new JobDataMap
            {
                { "IObjectMapper", _objectMapper },
                { "ISawOffcutConvertsAppService", _appService },
                { "ISawOffcutConvertLogsAppService", _logsAppService }
            };
            // Any job already registered under this name and group is stopped first, so the add
            // below begins with no job under that pair.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            // The job class is passed by its full type name, together with a fixed assembly name
            // and the data map.
            var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, typeof(SawOffcutConvertQueuesJob).FullName, "Fentavan.iShare.Client", jobdata, 10);
            // A non-zero Code means the schedule center reported a failure. Its message is shown,
            // and the buttons keep their switched state.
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

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
