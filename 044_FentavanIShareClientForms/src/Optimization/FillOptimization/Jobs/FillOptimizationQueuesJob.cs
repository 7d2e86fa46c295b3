/*
 * Runs the fill optimization queue as a Quartz job, taking at most one waiting entry per trigger
 * and only when no entry is already optimizing. Execute first builds the UPX import parameter path
 * from the static YAML settings and checks that the file exists. It then takes the app services,
 * the strip fill view and the settings DTO from the merged job data map, and stops if any required
 * setting is empty. The newest unoptimized entry is filled by ScheduleAutoFillOptimizationQueue,
 * which races a delay of TimeoutSetting seconds. On timeout the job kills the optimizer console
 * process, removes that entry's saw file and picture folder, deletes the entry and writes a
 * timeout log.
 */
using ELTATO.Helpers;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.FillCPartAndStripOptimizationMaterials;
using Fentavan.Optimization.FillCPartAndStripRemainingMaterials;
using Fentavan.Optimization.FillCPartAndStripSawPictureBrowses;
using Fentavan.Optimization.FillCPartAndStripStandParts;
using Fentavan.Optimization.FillOptimizationDataSheetSettings;
using Fentavan.Optimization.FillOptimizationLogs;
using Fentavan.Optimization.FillOptimizationQueues;
using Fentavan.Optimization.Settings;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.StripFills;
using Quartz;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    [DisallowConcurrentExecution]
    public partial class FillOptimizationQueuesJob : IJob
    {
        /// <summary>
        /// The fill settings that FillOptimizationSettingsView saves: paths and the UPI, order, C-board and priority columns.
        /// </summary>
        private static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OffcutWorkpiecePack.yml"));
        /// <summary>
        /// Read from the saw file: its INFO4 header line, and each board's grain (texture) and thickness (Thks) by board code.
        /// </summary>
        private string INFO4 = "";
        private Dictionary<string, string> texture = new Dictionary<string, string>();
        private Dictionary<string, string> Thks = new Dictionary<string, string>();
        /// <summary>
        /// The data sheet setting fields of each fill result table, by table name.
        /// </summary>
        private Dictionary<string, List<FillOptimizationDataSheetSettingField>> fillOptimizationDataSheetSettingFields;
        /// <summary>
        /// The saw file's pictures (one a pattern), and the workpieces written to the filled saw file, as the fill helper keeps them.
        /// </summary>
        private List<dynamic> picturesDatas = new List<object>();
        private List<dynamic> SawWorkpieceWriteViewModels = new List<object>();
        /// <summary>
        /// This and the service fields below are null until Execute assigns them from the merged
        /// job data map, so any method that uses them must run after that step.
        /// </summary>
        private IObjectMapper _objectMapper;
        private IFillOptimizationQueuesAppService _fillOptimizationQueuesAppService;
        private IFillCPartAndStripOptimizationMaterialsAppService _fillCPartAndStripOptimizationMaterialsAppService;
        private IFillCPartAndStripSawPictureBrowsesAppService _fillCPartAndStripSawPictureBrowsesAppService;
        private IFillCPartAndStripStandPartsAppService _fillCPartAndStripStandPartsAppService;
        private IFillOptimizationLogsAppService _fillOptimizationLogsAppService;
        private IFillCPartAndStripRemainingMaterialsAppService _fillCPartAndStripRemainingMaterialsAppService;
        private IFillOptimizationDataSheetSettingsAppService _fillOptimizationDataSheetSettingsAppService;
        private StripFillView _stripFillView;

        private List<dynamic> CsvWorkpieceViewModels;
        private List<dynamic> CboradsViewModels;
        private List<dynamic> StandardsViewModels;
        private List<dynamic> SplitboradsViewModels;
        private List<dynamic> SawWorkpieceViewModels;
        private List<dynamic> OffcutViewModels;
        private List<dynamic> StripSawWorkpieceViewModels;
        //临时板件
        private List<dynamic> StripSawWorkpieceViewModelsTemp;
        private List<dynamic> StripOffcutViewModels;

        private List<dynamic> StandSawWorkpieceViewModels;
        private List<dynamic> StandSawWorkpieceViewModelsTemp;

        private List<string> BRD2List;
        private List<string> XBRD2List;
        private List<string> PNL2List;
        private List<string> PNL2StripList;
        private List<string> PNL2StandList;
        private List<string> PTN2List;
        private List<string> PTNRList;
        private List<string> PTNList;
        private List<string> MAT2List;
        private List<CutritePartInfoDetail> UsedPartIndexList;
        private string[] sawlines;
        private string[] csvlines;
        private string csvFileFullName;
        private string sawFileFullName;
        private string sawFileName;
        private string csvFileName;
        private FillOptimizationSettingsDto fillOptimizationSettingsDto { get; set; }
        /// <summary>
        /// Taken from the settings DTO's ImportFileSeparator on each run.
        /// </summary>
        private string Separator { get; set; }
        /// <summary>
        /// In seconds; a stored value of "0" means 600 seconds.
        /// </summary>
        private int TimeoutSetting { get; set; }
        private float BlockEdgButton;
        private float BlockEdgLeft;
        private float BlockEdgRight;
        private float BlockEdgTop;
        private float SawingThk;
        private decimal sawRadius;

        private Encoding encoding;
        private List<FillCPartAndStripStandPartCreateDto> fillCPartAndStripStandPartCreateDtos { get; set; }

        /// <summary>
        /// Rebuilt at the start of every Execute from the YAML UpxPath and ImportParameter values.
        /// </summary>
        public string UpxFilePath { get; set; }
        public async Task Execute(IJobExecutionContext context)
        {
            UpxFilePath = Path.Combine(_yaml["UpxPath"], _yaml["ImportParameter"] + (Path.GetExtension(_yaml["ImportParameter"]) == "" ? ".upx" : ""));
            if (!File.Exists(UpxFilePath))
            {
                // Throwing here ends the run before any service is read or any queue entry is
                // touched.
                throw new Exception("Upx文件不存在！");
            }

            // Each entry is cast to its interface, so a value of another type in the job data map
            // throws InvalidCastException.
            _objectMapper = (IObjectMapper)context.MergedJobDataMap["IObjectMapper"];
            _fillOptimizationQueuesAppService = (IFillOptimizationQueuesAppService)context.MergedJobDataMap["IFillOptimizationQueuesAppService"];
            _fillCPartAndStripOptimizationMaterialsAppService = (IFillCPartAndStripOptimizationMaterialsAppService)context.MergedJobDataMap["IFillCPartAndStripOptimizationMaterialsAppService"];
            _fillCPartAndStripSawPictureBrowsesAppService = (IFillCPartAndStripSawPictureBrowsesAppService)context.MergedJobDataMap["IFillCPartAndStripSawPictureBrowsesAppService"];
            _fillCPartAndStripStandPartsAppService = (IFillCPartAndStripStandPartsAppService)context.MergedJobDataMap["IFillCPartAndStripStandPartsAppService"];
            _fillOptimizationLogsAppService = (IFillOptimizationLogsAppService)context.MergedJobDataMap["IFillOptimizationLogsAppService"];
            _fillOptimizationDataSheetSettingsAppService = (IFillOptimizationDataSheetSettingsAppService)context.MergedJobDataMap["IFillOptimizationDataSheetSettingsAppService"];
            _stripFillView = (StripFillView)context.MergedJobDataMap["StripFillView"];
            _fillCPartAndStripRemainingMaterialsAppService= (IFillCPartAndStripRemainingMaterialsAppService)context.MergedJobDataMap["IFillCPartAndStripRemainingMaterialsAppService"];

            fillOptimizationSettingsDto = (FillOptimizationSettingsDto)context.MergedJobDataMap["FillOptimizationSettingsDto"];
            // All seven YAML values must be non-empty. The settings DTO must also be present, or
            // the run aborts before the queue is read.
            if (fillOptimizationSettingsDto == null || _yaml == null ||
                string.IsNullOrEmpty(_yaml["UpiCsvPosition"]) ||
                string.IsNullOrEmpty(_yaml["UpiSawPosition"]) ||
                string.IsNullOrEmpty(_yaml["ImportParameter"]) ||
                string.IsNullOrEmpty(_yaml["UpxPath"]) ||
                string.IsNullOrEmpty(_yaml["OrderIdPositionText"]) ||
                string.IsNullOrEmpty(_yaml["IsCboardPositionText"]) ||
                string.IsNullOrEmpty(_yaml["PRIORITYPositionText"]))
            {
                throw new Exception("SetUp The ImportFileFirst");
            }

            Separator = fillOptimizationSettingsDto.ImportFileSeparator;
            // The comparison is on the raw string, so "0" maps to 600 seconds and any other text
            // goes to Convert.ToInt32, which throws if it is not a number.
            if (fillOptimizationSettingsDto.TimeoutSetting == "0")
            {
                TimeoutSetting = 600;
            }
            else
            {
                TimeoutSetting = Convert.ToInt32(fillOptimizationSettingsDto.TimeoutSetting);
            }

            //填充优化队列 必须优化
            var fillOptimizationQueues = await _fillOptimizationQueuesAppService.GetListAsync(new GetFillOptimizationQueuesInput() { MaxResultCount = 999 });
            // If any entry is still Optimizating, this trigger does nothing and the waiting
            // entries stay for a later run. This gives one optimization at a time.
            if (fillOptimizationQueues.Items.Where(t => t.OptimizeState == OptimizeState.Optimizating).Count() == 0)
            {
                // Ordering by CreationTime descending means the most recently created unoptimized
                // entry is taken first, not the oldest.
                var fillOptimizationQueue = fillOptimizationQueues.Items.Where(t => t.OptimizeState == OptimizeState.UnOptimized).OrderByDescending(t => t.CreationTime);
                if (fillOptimizationQueue.Count() > 0)
                {
                    var _fillOptimizationQueue = fillOptimizationQueue.First();

                    // If no data sheet settings exist, an empty list is passed to the fill rather
                    // than null.
                    var queryresult = await _fillOptimizationDataSheetSettingsAppService.GetListAsync(new GetFillOptimizationDataSheetSettingsInput());
                    List<FillOptimizationDataSheetSettingDto> fillOptimizationDataSheetSettings = new List<FillOptimizationDataSheetSettingDto>();
                    if (queryresult.Items.Count > 0)
                    {
                        fillOptimizationDataSheetSettings = queryresult.Items.ToList();
                    }
                    // The task is started without await so that it can be raced against the
                    // timeout delay.
                    var fillTask = ScheduleAutoFillOptimizationQueue(_fillOptimizationQueue, fillOptimizationDataSheetSettings);
                    var delayTask = Task.Delay(TimeSpan.FromSeconds(TimeoutSetting));

                    // WhenAny returns whichever task completes first. When the delay wins, nothing
                    // here signals fillTask to stop. Only the optimizer process is killed below.
                    var finishedTask = await Task.WhenAny(fillTask, delayTask);

                    if (finishedTask == fillTask)
                    {
                        // 正常执行完成
                        await fillTask;
                    }
                    else
                    {
                        // 超时

                        //结束优化进程
                        if (Process.GetProcessesByName("DataCutritePartnerX64Console").ToList().Count > 0)
                        {
                            // ClosePress kills every running process whose name matches, not just
                            // one.
                            ClosePress("DataCutritePartnerX64Console");
                        }


                        // Called with the save folder and plan number before the saw file and
                        // picture folder for that plan are removed.
                        SavePicturePath(_yaml["FillSawSavePath"], _fillOptimizationQueue.PlanNo);

                        //删除生成的问题文件
                        if (File.Exists(Path.Combine(_yaml["FillSawSavePath"], _fillOptimizationQueue.PlanNo + ".saw")))
                        {
                            // The file removed is FillSawSavePath\<PlanNo>.saw. For PlanNo "P001",
                            // that is "P001.saw" in that folder.
                            File.Delete(Path.Combine(_yaml["FillSawSavePath"], _fillOptimizationQueue.PlanNo + ".saw"));
                        }

                        //删除图片
                        if (Directory.Exists(Path.Combine(_yaml["FillSawSavePath"], "pic", _fillOptimizationQueue.PlanNo)))
                        {
                            // Deleted recursively, together with every file under
                            // FillSawSavePath\pic\<PlanNo>.
                            Directory.Delete(Path.Combine(_yaml["FillSawSavePath"], "pic", _fillOptimizationQueue.PlanNo), true);
                        }

                        // These changes are made on the in-memory DTO. That DTO is what
                        // WriteOptimizeLog receives after the stored entry is gone.
                        _fillOptimizationQueue.OptimizeState = OptimizeState.OptimizeFailed;
                        _fillOptimizationQueue.ExcetpionMsg = "处理超时！";

                        _objectMapper.Map<FillOptimizationQueueDto, FillOptimizationQueueUpdateDto>(_fillOptimizationQueue);
                        // The timed-out entry is deleted, not saved as failed, so it will not be
                        // picked again as UnOptimized.
                        await _fillOptimizationQueuesAppService.DeleteAsync(_fillOptimizationQueue.Id,true);
                        // The log is written after the queue entry has been deleted.
                        await WriteOptimizeLog(_fillOptimizationQueue, "处理超时！", new LogRecord(), null, null, 0d);
                    }
                }
            }
        }



        /// <summary>
        /// Matches names case-insensitively after trimming both sides, and treats a null name as
        /// empty. The empty catch skips any process that cannot be read or killed, so one failure
        /// does not stop the loop over the rest.
        /// </summary>
        public void ClosePress(string name)
        {

            foreach (Process p in System.Diagnostics.Process.GetProcesses())
            {
                try
                {
                    if (p.ProcessName.ToLower().Trim() == (name ?? string.Empty).ToLower().Trim())
                    {
                        p.Kill();
                    }
                }
                catch { }
            }
        }
    }
}
