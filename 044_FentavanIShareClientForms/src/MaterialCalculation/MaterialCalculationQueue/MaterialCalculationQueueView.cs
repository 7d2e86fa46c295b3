/*
 * Shows the server's material calculation queue in a paged, read-only grid and lets the user run a
 * recurring scheduled job over it. Load, the navigator buttons, Query, Reload and Clear all end in
 * Reload, which sends the filter text and the shared page state to the app service and rebinds the
 * grid. Start hands the three injected services to the scheduler under a fixed job name and group.
 * Stop and the window-destroyed handler remove the job by that same pair.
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
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels;
using Fentavan.iShare.Client.Forms.MaterialCalculation.Jobs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.Logs;
using Quartz;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.MaterialCalculationQueue
{
    /// <summary>
    /// The queue of the material calculations (MaterialCalculation.MaterialCalculationQueues): listed a page at a time,
    /// queried by text, cleared; Start schedules MaterialCalculationJob (the next waiting calculation taken and worked out
    /// through the material calculation service) with the services it reads from its data map, and Stop removes it.
    /// </summary>
    public partial class MaterialCalculationQueueView : XtraUserControl, ITransientDependency
    {
        private readonly IMaterialCalculationQueuesAppService _appService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localizer for resource keys; its indexer supplies every caption, prompt and navigator
        /// text on this screen.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Page state shared by every Reload; the navigator handler moves it and Query resets it to
        /// page 1.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        private readonly ICalculationOrdersMaterialService _calculationOrdersMaterialService;
        private readonly ILogFile _logFile;
        private readonly IScheduleCenter _scheduleCenter;
        /// <summary>
        /// Start, Stop and the HandleDestroyed handler all pass this name and group, so the stop
        /// calls find the job that Start added.
        /// </summary>
        private readonly string _jobName = "MaterialCalculationQuartz";
        private readonly string _jobGroup = "MaterialCalculationGroup";

        public MaterialCalculationQueueView(IMaterialCalculationQueuesAppService appService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider,
            ICalculationOrdersMaterialService calculationOrdersMaterialService, ILogFile logFile, IScheduleCenter scheduleCenter)
        {
            _appService = appService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _calculationOrdersMaterialService = calculationOrdersMaterialService;
            _logFile = logFile;
            _scheduleCenter = scheduleCenter;
            InitializeComponent();
            // The job is stopped whenever the screen's window goes away.
            this.HandleDestroyed += async (sender, e) => await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            gridControl.SetNavigator();
        }

        private async void MaterialCalculationQueueView_Load(object sender, EventArgs e)
        {
            btnClear.InitImageAndLanguage("SplitOrder::Permission:ClearCalcuateMaterialQueue", L);
            // No job exists yet on load, so only Start is usable; Start and Stop then flip the two
            // buttons against each other.
            btnStop.Enabled = false;
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Clear is hidden unless the user holds its policy, and the check finishes before the
            // first Reload.
            btnClear.Visibility = await Granted("MaterialCalculation.MaterialCalculationQueues.ClearCalcuateMaterialQueue");
            await Reload();
        }

        /// <summary>
        /// A granted policy shows the item (Always); otherwise the item is hidden entirely (Never)
        /// rather than disabled.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null, not as an empty string, and the input goes
            // through Paged with the shared page state.
            var result = await _appService.GetListAsync(new GetMaterialCalculationQueuesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MaterialCalculationQueueDto>, BindingList<MaterialCalculationQueueViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Each caption is looked up from the field name; a column bound to field X gets
                // the text for key "SplitOrder::MaterialCalculationQueue:X".
                column.Caption = L["SplitOrder::MaterialCalculationQueue:" + column.FieldName];
            }
            // The record-count format is filled from the page and the total count, and the result
            // is looked up again through L.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag names the page action that Actions applies to
            // _page before the reload.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts again from page 1, so a smaller result is not asked for beyond
            // its last page.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any answer but Yes cancels; the prompt reuses the permission's localized text as its
            // message.
            if (XtraMessageBox.Show(L["SplitOrder::Permission:ClearCalcuateMaterialQueue"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The clear call gets a fresh input with no filter text, not the text in the query
            // box.
            await _appService.ClearMaterialCalculationQueueAsync(new GetMaterialCalculationQueuesInput());
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The buttons flip before any await, so Start cannot be clicked again while this call
            // is still running.
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // The job gets its services through this map, keyed by the interface names as strings.
            var jobdata = new JobDataMap
            {
                { "ILogFile", _logFile },
                { "ICalculationOrdersMaterialService", _calculationOrdersMaterialService },
                { "IMaterialCalculationQueuesAppService", _appService }
            };
            // Any earlier job under the same name and group is removed first, so repeated starts
            // do not stack jobs.
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, typeof(MaterialCalculationJob).FullName, "Fentavan.iShare.Client", jobdata, 10);
            // A nonzero Code means the scheduler refused the job, and its Message is shown.
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        private async void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            // Failure is reported the same way as in Start, by a nonzero Code and its Message.
            var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }
    }
}
