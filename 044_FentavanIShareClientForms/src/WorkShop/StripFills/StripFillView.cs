using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ELTATO.Helpers;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.FillCPartAndStripOptimizationMaterials;
using Fentavan.Optimization.FillCPartAndStripRemainingMaterials;
using Fentavan.Optimization.FillCPartAndStripSawPictureBrowses;
using Fentavan.Optimization.FillCPartAndStripStandParts;
using Fentavan.Optimization.FillOptimizationDataSheetSettings;
using Fentavan.Optimization.FillOptimizationLogs;
using Fentavan.Optimization.FillOptimizationQueues;
using Fentavan.Optimization.Settings;
using Newtonsoft.Json;
using Quartz;
using Quartz.Impl;
using Quartz.Spi;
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
        /// <summary>
        /// The fill settings that FillOptimizationSettingsView saves and the fill job reads (GetConfig reads them).
        /// </summary>
        private YAMLHelper _yaml;

        /// <summary>
        /// The folder StripFill writes the filled saw files to, under the names of the files it was given, when
        /// TSVirtualStorageStripFillViewFlag is set; GetConfig sets it to the fill settings' FillSawSavePath.
        /// </summary>
        public string _SaveSawPath { get; set; }

        /// <summary>
        /// Set by the strip fill queue (TSVirtualStorageStripFillView), which drives StripFill and takes the
        /// filled files from _SaveSawPath; GetConfig clears it.
        /// </summary>
        public bool TSVirtualStorageStripFillViewFlag { get; set; }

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

        /// <summary>
        /// Reads the fill settings again (Contents/OffcutWorkpiecePack.yml), so their changes take effect without a
        /// restart: the filled files go to their FillSawSavePath, and the screen is not driven by another.
        /// </summary>
        public void GetConfig()
        {
            _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OffcutWorkpiecePack.yml"));
            _SaveSawPath = _yaml["FillSawSavePath"];
            TSVirtualStorageStripFillViewFlag = false;
        }

        /// <summary>
        /// Fills the strips into each saw file of the list with the fill job: the file is queued as a fill plan
        /// (its name the plan number, its lines with the parts list of the same name beside it, strips only) and
        /// the job runs once at once, with the services, this screen and the fill settings that Start gives it.
        /// A failed run throws its logged message; a run that placed no strip throws "无线条添加"; else the filled
        /// file (FillSawSavePath) is copied to _SaveSawPath under the file's name when the strip fill queue
        /// drives this screen.
        /// </summary>
        public async Task StripFill(List<string> filelist)
        {
            foreach (var file in filelist)
            {
                var planNo = Path.GetFileNameWithoutExtension(file);
                var csvFile = Path.ChangeExtension(file, ".csv");
                var jobdata = await GetJobData();
                var separator = ((FillOptimizationSettingsDto)jobdata["FillOptimizationSettingsDto"]).ImportFileSeparator;
                await _fillOptimizationQueuesAppService.CreateAsync(new FillOptimizationQueueCreateDto
                {
                    PlanNo = planNo,
                    FileName = Path.GetFileName(file),
                    FileData = JsonConvert.SerializeObject(new Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels.SawAndCsvClass
                    {
                        SawFileData = string.Join(separator, File.ReadAllLines(file)),
                        CsvFileData = File.Exists(csvFile) ? string.Join(separator, File.ReadAllLines(csvFile)) : ""
                    }),
                    OptimizeState = OptimizeState.UnOptimized,
                    IsFillCPart = false,
                    IsFillStrip = true,
                    IsFillStandard = false
                });
                var job = JobBuilder.Create<FillOptimizationQueuesJob>().UsingJobData(jobdata).Build();
                var trigger = (IOperableTrigger)TriggerBuilder.Create().StartNow().Build();
                var fillJob = new FillOptimizationQueuesJob();
                await fillJob.Execute(new JobExecutionContextImpl(null, new TriggerFiredBundle(job, trigger, null, false, DateTimeOffset.UtcNow, null, null, null), fillJob));

                var log = (await _fillOptimizationLogsAppService.GetListAsync(new GetFillOptimizationLogsInput { FilterText = planNo, MaxResultCount = 999 })).Items.LastOrDefault(x => x.PlanNo == planNo);
                if (log == null || log.OptimizeState != OptimizeState.OptimizeSucceed)
                {
                    throw new Exception(log?.ExceptionMsg);
                }
                if (log.FillStripNum == 0)
                {
                    throw new Exception("无线条添加");
                }
                if (TSVirtualStorageStripFillViewFlag)
                {
                    File.Copy(Path.Combine(_yaml["FillSawSavePath"], planNo + ".saw"), Path.Combine(_SaveSawPath, Path.GetFileName(file)), true);
                }
            }
        }

        /// <summary>
        /// What the fill job reads from its data map: the services, this screen and the fill settings.
        /// </summary>
        private async Task<JobDataMap> GetJobData()
        {
            return new JobDataMap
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
        }

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            var jobdata = await GetJobData();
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
