using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.FillCPartAndStripOptimizationMaterials;
using Fentavan.Optimization.FillCPartAndStripRemainingMaterials;
using Fentavan.Optimization.FillCPartAndStripSawPictureBrowses;
using Fentavan.Optimization.FillCPartAndStripStandParts;
using Fentavan.Optimization.FillOptimizationDataSheetSettings;
using Fentavan.Optimization.FillOptimizationLogs;
using Fentavan.Optimization.FillOptimizationQueues;
using Fentavan.Optimization.Settings;
using Quartz;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop.StripFills
{
    /// <summary>
    /// The strip fill (Optimization.StripFills): the fill optimisation queue listed; Start schedules
    /// FillOptimizationQueuesJob, which fills the saw file of the newest queued entry with its extra parts,
    /// strips and standard parts, with the services, this screen and the fill settings it reads from its data
    /// map; Stop removes it.
    /// </summary>
    public partial class StripFillView : XtraUserControl, ITransientDependency
    {
        private readonly IFillOptimizationQueuesAppService _fillOptimizationQueuesAppService;
        private readonly IFillCPartAndStripOptimizationMaterialsAppService _fillCPartAndStripOptimizationMaterialsAppService;
        private readonly IFillCPartAndStripSawPictureBrowsesAppService _fillCPartAndStripSawPictureBrowsesAppService;
        private readonly IFillCPartAndStripStandPartsAppService _fillCPartAndStripStandPartsAppService;
        private readonly IFillOptimizationLogsAppService _fillOptimizationLogsAppService;
        private readonly IFillOptimizationDataSheetSettingsAppService _fillOptimizationDataSheetSettingsAppService;
        private readonly IFillCPartAndStripRemainingMaterialsAppService _fillCPartAndStripRemainingMaterialsAppService;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly string _jobName = "FillOptimizationQueuesQuartz";
        private readonly string _jobGroup = "FillOptimizationQueuesGroup";

        public StripFillView(IFillOptimizationQueuesAppService fillOptimizationQueuesAppService,
            IFillCPartAndStripOptimizationMaterialsAppService fillCPartAndStripOptimizationMaterialsAppService,
            IFillCPartAndStripSawPictureBrowsesAppService fillCPartAndStripSawPictureBrowsesAppService,
            IFillCPartAndStripStandPartsAppService fillCPartAndStripStandPartsAppService,
            IFillOptimizationLogsAppService fillOptimizationLogsAppService,
            IFillOptimizationDataSheetSettingsAppService fillOptimizationDataSheetSettingsAppService,
            IFillCPartAndStripRemainingMaterialsAppService fillCPartAndStripRemainingMaterialsAppService,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            IScheduleCenter scheduleCenter, IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _fillOptimizationQueuesAppService = fillOptimizationQueuesAppService;
            _fillCPartAndStripOptimizationMaterialsAppService = fillCPartAndStripOptimizationMaterialsAppService;
            _fillCPartAndStripSawPictureBrowsesAppService = fillCPartAndStripSawPictureBrowsesAppService;
            _fillCPartAndStripStandPartsAppService = fillCPartAndStripStandPartsAppService;
            _fillOptimizationLogsAppService = fillOptimizationLogsAppService;
            _fillOptimizationDataSheetSettingsAppService = fillOptimizationDataSheetSettingsAppService;
            _fillCPartAndStripRemainingMaterialsAppService = fillCPartAndStripRemainingMaterialsAppService;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _scheduleCenter = scheduleCenter;
            _objectMapper = objectMapper;
            L = l;
            // The job is stopped whenever the screen's window goes away.
            this.HandleDestroyed += async (sender, e) => await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            InitializeComponent();
            btnStop.Enabled = false;
        }

        private async void StripFillView_Load(object sender, EventArgs e)
        {
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            await Reload();
        }

        private async Task Reload()
        {
            var result = await _fillOptimizationQueuesAppService.GetListAsync(new GetFillOptimizationQueuesInput { MaxResultCount = 999 });
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<FillOptimizationQueueDto>, BindingList<FillOptimizationQueueViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Optimization::FillOptimizationQueue:" + column.FieldName];
            }
        }

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            var jobdata = new JobDataMap
            {
                { "IObjectMapper", _objectMapper },
                { "IFillOptimizationQueuesAppService", _fillOptimizationQueuesAppService },
                { "IFillCPartAndStripOptimizationMaterialsAppService", _fillCPartAndStripOptimizationMaterialsAppService },
                { "IFillCPartAndStripSawPictureBrowsesAppService", _fillCPartAndStripSawPictureBrowsesAppService },
                { "IFillCPartAndStripStandPartsAppService", _fillCPartAndStripStandPartsAppService },
                { "IFillOptimizationLogsAppService", _fillOptimizationLogsAppService },
                { "IFillOptimizationDataSheetSettingsAppService", _fillOptimizationDataSheetSettingsAppService },
                { "IFillCPartAndStripRemainingMaterialsAppService", _fillCPartAndStripRemainingMaterialsAppService },
                { "StripFillView", this },
                { "FillOptimizationSettingsDto", await _optimizationSettingsAppService.GetFillOptimizationSettingsAsync() }
            };
            await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup, typeof(FillOptimizationQueuesJob).FullName, "Fentavan.iShare.Client", jobdata, 10);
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
