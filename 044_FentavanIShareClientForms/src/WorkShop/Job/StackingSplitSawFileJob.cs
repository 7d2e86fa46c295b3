/*
 * Runs as a Quartz job that writes saw files for pending stacking split jobs into folders chosen
 * by board thickness, signs them, and then marks the related records as distributed. Execute reads
 * every service and the report SQL from the job data map into instance fields, and the private
 * helpers read those fields, so Execute must run first. For each pending job whose query reports
 * finished, it finds the stack's board silo and a Raw setting of the same thickness. It then
 * writes PlanNo_StackID.saw, signs it, sets the job's status to 1 and flags the stack's Raw silos.
 * Last, it passes the plan's remaining surplus boards to DistributeOtherSurplusMaterialsAsync.
 * SendSawFileAsync, reached through DealDistributeBatchSurplusMaterialsAsync and
 * DistributeSurplusMaterialsAsync, repeats the write, sign and flag steps for each group of
 * boards.
 */
using Fentavan.Utility.Extensions;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.ProductionScheduling.AbnormalParts;
using Fentavan.ProductionScheduling.ProductionBatchBoardSilos;
using Fentavan.ProductionScheduling.StackingSawFileSettings;
using Fentavan.ProductionScheduling.StackingSplitSawFileJobs;
using Fentavan.Report.StimulsoftReports;
using Quartz;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;
using ELTATO.DataSign;

namespace Fentavan.iShare.Client.Forms.WorkShop.Job
{


    /// <summary>
    /// Quartz does not start a second run of the same job key while one is still running, so two
    /// runs of that key cannot write the same saw files at once.
    /// </summary>
    [DisallowConcurrentExecution]
    public class StackingSplitSawFileJob : IJob
    {
        /// <summary>
        /// These fields are filled only inside Execute from the job data map, and the private
        /// helpers read them, so they hold values only after Execute has started.
        /// </summary>
        private IStimulsoftReportAppService _stimulsoftReportAppService;
        private IStackingSplitSawFileJobsAppService _stackingSplitSawFileJobsAppService;
        private IStackingSawFileSettingsAppService _stackingSawFileSettingsAppService;
        private ILogFile _logFile;
        private IProductionBatchBoardSilosAppService _productionBatchBoardSilosAppService;
        private IObjectMapper _objectMapper;
        private IAbnormalPartsAppService _abnormalPartsAppService;
        /// <summary>
        /// Localization lookup; its keyed strings become the text of the exceptions thrown and the
        /// log entries written below.
        /// </summary>
        private ILocalizationConfiguration L;
        /// <summary>
        /// Signature of the callback raised at the start of each run; it receives the stacking
        /// split job service taken from the data map.
        /// </summary>
        public delegate void EndHandler(IStackingSplitSawFileJobsAppService stackingSplitSawFileJobsAppService);//定义委托
        /// <summary>
        /// The event is static, so a handler attached here is shared by every instance and is
        /// raised on each run of any instance.
        /// </summary>
        public static event EndHandler ExecuteEvent;
        /// <summary>
        /// An exception thrown inside the loop ends the whole run, not just the current job; the
        /// catch at the end logs it, and the remaining pending jobs wait for the next trigger.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)//继承自 IJob 接口，实现 Execute() 方法
        {
            string _sql = string.Empty;
            try
            {
                // Each value is read with an as-cast, so a missing or mistyped key leaves the
                // field null rather than throwing here.
                _objectMapper = context.JobDetail.JobDataMap["IObjectMapper"] as IObjectMapper;
                _sql = context.JobDetail.JobDataMap["ReportSql"] as string;
                // Unlike the other entries, the log file comes from the merged map, so the trigger
                // can supply it as well as the job detail.
                _logFile = context.MergedJobDataMap["ILogFile"] as ILogFile;
                _stackingSplitSawFileJobsAppService = context.JobDetail.JobDataMap["IStackingSplitSawFileJobsAppService"] as IStackingSplitSawFileJobsAppService;
                _stimulsoftReportAppService = context.JobDetail.JobDataMap["IStimulsoftReportAppService"] as IStimulsoftReportAppService;
                _stackingSawFileSettingsAppService = context.JobDetail.JobDataMap["IStackingSawFileSettingsAppService"] as IStackingSawFileSettingsAppService;
                _productionBatchBoardSilosAppService = context.JobDetail.JobDataMap["IProductionBatchBoardSilosAppService"] as IProductionBatchBoardSilosAppService;
                _abnormalPartsAppService = context.JobDetail.JobDataMap["IAbnormalPartsAppService"] as IAbnormalPartsAppService;
                L = context.JobDetail.JobDataMap["ILocalizationConfiguration"] as ILocalizationConfiguration;
                // Raised before any pending job is loaded, so subscribers run even when there is
                // nothing to distribute.
                if (ExecuteEvent != null)
                {
                    ExecuteEvent(_stackingSplitSawFileJobsAppService);
                }
                // Status 0 selects jobs not yet distributed. A successful pass sets 1 below, so a
                // job skipped for any reason keeps 0 and is tried again on the next run.
                var List = await _stackingSplitSawFileJobsAppService.GetStackingSplitSawFileJobListAsync(new GetStackingSplitSawFileJobListInput { Status = 0 });
                if (List != null && List.Any())
                {
                    // Up to 999 settings are loaded once and reused for every job and for the
                    // surplus distribution; if there are none, the run ends quietly without
                    // logging.
                    var Settings = await _stackingSawFileSettingsAppService.GetListAsync(new GetStackingSawFileSettingsInput { MaxResultCount = 999 });
                    if (Settings == null || Settings.Items.Count == 0)
                    {
                        return;
                    }
                    var stackingSawFileSettings = Settings.Items.ToList();
                    if (stackingSawFileSettings == null || !stackingSawFileSettings.Any())
                    {
                        throw new Exception(L["ProductionScheduling::sawFileDistributePathNotSetting"]);
                    }
                    foreach (var item in List)
                    {
                        // The job's infeed table is checked with the report SQL; only when this
                        // returns true is the job processed, otherwise it stays pending.
                        bool isFinish = await _stackingSplitSawFileJobsAppService.ExecuteQueryAsync(new ExecuteQueryDto
                        {
                            InfeedTable = item.InfeedTable,
                            ReportSql = _sql,
                        });
                        if (isFinish)
                        {
                            var batchBoardSilo = await _productionBatchBoardSilosAppService.GetBatchBoardSiloByStackAsync(new GetProductionBatchBoardSilosInput
                            {
                                PlanNo = item.PlanNo,
                                StackID = item.StackID,
                            });
                            // A stack with no board silo is skipped without a log entry and keeps
                            // status 0.
                            if (batchBoardSilo != null)
                            {
                                // The silo thickness is cast to float to compare with the
                                // setting's float BoardThk; the comparison is exact, so a silo of
                                // 18 matches only a Raw setting whose thickness is also 18.
                                var think = (float)batchBoardSilo.BoardThk;
                                var stackingSawFileSetting = stackingSawFileSettings.FirstOrDefault(c => c.BoardThk == think && c.ProcessingType == Intergration.Domain.Shared.Optimizations.Boards.ProcessingType.Raw);
                                if (stackingSawFileSetting == null)
                                {
                                    // A missing setting is only logged, and the loop moves on to
                                    // the next job; a missing folder, by contrast, throws and ends
                                    // the run.
                                    _logFile.WriteJobsFile(string.Format(L["ProductionScheduling::BatchNotFindSameThkDistribute"], batchBoardSilo.PlanNo, batchBoardSilo.BoardThk), true);
                                    continue;
                                }
                                string sawPath = stackingSawFileSetting.SawPath;
                                if (!Directory.Exists(sawPath))
                                {
                                    throw new Exception(string.Format(L["ProductionScheduling::NotFindFilePath"], sawPath));
                                }
                                // Example: PlanNo P01 and StackID 3 give P01_3.saw inside the
                                // setting's SawPath; FileMode.Create replaces any file already
                                // there.
                                string fileName = batchBoardSilo.PlanNo + "_" + batchBoardSilo.StackID;
                                string filePath = Path.Combine(sawPath, fileName + ".saw");
                                // With a FileId, the content is fetched by job id. If that returns
                                // null, nothing is written, and the existence check below then
                                // throws unless a file of that name was already present.
                                if (item.FileId != null)
                                {
                                    var sawContentDto = await _stackingSplitSawFileJobsAppService.GetStackingSplitSawFileJobFileSawContentAsync(item.Id);
                                    if (sawContentDto != null)
                                    {
                                        using (FileStream varStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                                        {
                                            // Content is written in the GB2312 encoding, and the
                                            // writer is closed before the stream is disposed so
                                            // its buffered text reaches the file.
                                            var writer = new StreamWriter(varStream, Encoding.GetEncoding("gb2312"));
                                            writer.WriteLine(sawContentDto.SawContent);
                                            writer.Close();
                                        }
                                    }
                                }
                                else
                                {
                                    using (FileStream varStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                                    {
                                        var writer = new StreamWriter(varStream, Encoding.GetEncoding("gb2312"));
                                        writer.WriteLine(item.SawContent);
                                        writer.Close();
                                    }
                                }
                                // The file is signed only once it exists on disk, and signing
                                // comes before any status update, so a failure here leaves the job
                                // pending.
                                if (File.Exists(filePath))
                                {
                                    DataSignFactory.SignSawFile(filePath, false, false);
                                }
                                else
                                {
                                    throw new Exception(string.Format(L["ProductionScheduling::NotFindSawFileWithDistributeError"], fileName));
                                }
                                // The job DTO is mapped to an update DTO, so all its other fields
                                // are sent back unchanged along with the new status.
                                var updateDto = _objectMapper.Map<StackingSplitSawFileJobDto, StackingSplitSawFileJobUpdateDto>(item);
                                updateDto.Status = 1;//分发完成
                                await _stackingSplitSawFileJobsAppService.UpdateAsync(item.Id, updateDto);
                                var boardThk = Convert.ToDecimal(stackingSawFileSetting.BoardThk);
                                // All Raw silo records of the stack are fetched, and each one is
                                // flagged as distributed by its own update call.
                                var batchBoardSilos = await _productionBatchBoardSilosAppService.GetBatchBoardSiloByStackWithProcessingTypeAsync(new GetProductionBatchBoardSilosInput
                                {
                                    PlanNo = batchBoardSilo.PlanNo,
                                    StackID = item.StackID,
                                    ProcessingType = ProcessingType.Raw,
                                });
                                foreach (var batchBoardSiloItem in batchBoardSilos)
                                {
                                    var id = batchBoardSiloItem.Id;
                                    var updateItem = _objectMapper.Map<ProductionBatchBoardSiloDto, ProductionBatchBoardSiloUpdateDto>(batchBoardSiloItem);
                                    updateItem.IsDistributeSawFile = true;
                                    await _productionBatchBoardSilosAppService.UpdateAsync(id, updateItem);
                                }
                                // After the job's own stack, the plan's remaining surplus boards
                                // are distributed using the same settings list.
                                await DistributeOtherSurplusMaterialsAsync(batchBoardSilo.PlanNo, stackingSawFileSettings);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logFile.WriteJobsFile(ex.FormatMessage(false), true);
            }
        }
        /// <summary>
        /// Loads the plan's surplus material boards, keeps those not yet flagged as distributed,
        /// and sends them ordered by ProcessingType; a null or empty result does nothing. The
        /// caller passes the loaded settings list, which DistributeSawFileAsync searches.
        /// </summary>
        private async Task DistributeOtherSurplusMaterialsAsync(string PlanNo, List<StackingSawFileSettingDto> stackingSawFileSettings = null)
        {
            var modularMaterialBoardsByPlanNos = await _productionBatchBoardSilosAppService.GetProductionBatchBoardSilosByPlanNosSurplusMaterialsAsync(new List<string> { PlanNo });
            if (modularMaterialBoardsByPlanNos != null && modularMaterialBoardsByPlanNos.Count > 0)
            {
                var surplusMaterialBoards = modularMaterialBoardsByPlanNos.Where(d => !d.IsDistributeSawFile).ToList();
                if (surplusMaterialBoards != null && surplusMaterialBoards.Count > 0)
                {
                    //剩余料里的尺寸分割
                    surplusMaterialBoards = surplusMaterialBoards.OrderBy(d => d.ProcessingType).ToList();
                    await DistributeSawFileAsync(surplusMaterialBoards, stackingSawFileSettings);
                }
            }
        }
        /// <summary>
        /// Writes one saw file per board, then flags each distinct plan and stack. The flags are
        /// set only after every board in the list was written, so a throw in the loop leaves all of
        /// them unflagged.
        /// </summary>
        private async Task DistributeSawFileAsync(List<ProductionBatchBoardSiloDto> SurplusMaterialBoards, List<StackingSawFileSettingDto> stackingSawFileSettings)
        {

            foreach (var item in SurplusMaterialBoards)
            {
                // Unlike Execute, a board whose thickness and processing type have no setting
                // throws here, which ends the current run.
                var stackingSawFileSetting = stackingSawFileSettings.FirstOrDefault(c => c.BoardThk == (float)item.BoardThk && c.ProcessingType == item.ProcessingType);
                if (stackingSawFileSetting == null)
                {
                    throw new Exception(string.Format(L["ProductionScheduling::BatchNotFindSameThkDistribute"], item.PlanNo, item.BoardThk));
                }
                string sawPath = stackingSawFileSetting.SawPath;
                // Boards sharing PlanNo and StackID get the same name; when their settings share a
                // SawPath, the board later in ProcessingType order overwrites the earlier file.
                string fileName = item.PlanNo + "_" + item.StackID;
                // No directory check is made here; a missing SawPath surfaces as an exception from
                // the FileStream constructor.
                string filePath = Path.Combine(sawPath, fileName + ".saw");
                var batchSilosItem = item;
                if (batchSilosItem.FileId != null)
                {
                    // When a FileId is set, content is fetched by silo id; a null result writes
                    // nothing and leaves the outcome to the existence check.
                    var sawContentDto = await _productionBatchBoardSilosAppService.GetProductionBatchBoardSiloSawFileContentForIdAsync(batchSilosItem.Id);
                    if (sawContentDto != null)
                    {
                        string sawContent = sawContentDto.SawFileContent;
                        using (FileStream varStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                        {
                            var writer = new StreamWriter(varStream, Encoding.GetEncoding("gb2312"));
                            writer.WriteLine(sawContent);
                            writer.Close();
                        }
                    }
                }
                else
                {
                    string sawContent = batchSilosItem.SawFileContent;
                    using (FileStream varStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                    {
                        var writer = new StreamWriter(varStream, Encoding.GetEncoding("gb2312"));
                        writer.WriteLine(sawContent);
                        writer.Close();
                    }
                }
                if (File.Exists(filePath))
                {
                    DataSignFactory.SignSawFile(filePath, false, false);
                }
                else
                {
                    throw new Exception(string.Format(L["ProductionScheduling::NotFindSawFileWithDistributeError"], fileName));
                }
                var update = SurplusMaterialBoards.Where(v => v.StackID == item.StackID && v.BoardThk == item.BoardThk && v.ProcessingType == item.ProcessingType).ToList();
            }
            // Grouping by PlanNo and StackID and taking the first of each group gives one flag
            // update per pair; for example, boards (P01,3,Raw), (P01,3,Rightangle) and (P01,4,Raw)
            // give two calls.
            if (SurplusMaterialBoards != null && SurplusMaterialBoards.ToList().Count > 0)
            {
                var st = SurplusMaterialBoards.GroupBy(d => new { d.PlanNo, d.StackID, }).Select(g => g.First()).ToList();
                foreach (var model1 in st)
                {
                    await _productionBatchBoardSilosAppService.UpdateProductionBatchBoardSiloDistributeSawFileAsync(new GetProductionBatchBoardSilosInput { PlanNo = model1.PlanNo, StackID = model1.StackID });
                }
            }

        }
        /// <summary>
        /// Sends the plan's surplus boards only when every Raw board of the plan is already
        /// distributed and no Rightangle or TypeRevision board of a matching thickness is still
        /// pending; otherwise it does nothing.
        /// </summary>
        private async Task DealDistributeBatchSurplusMaterialsAsync(string PlanNo = null, List<StackingSawFileSettingDto> stackingSawFileSettings = null)
        {
            var boardSilos = await _productionBatchBoardSilosAppService.GetProductionBatchBoardSilosWithFildNameByPlanNosAsync(new List<string> { PlanNo });
            //排除后处理的
            var modularMaterialBoardsByPlanNos = boardSilos.Where(d => d.ProcessingType == ProcessingType.Raw).ToList();
            bool isnext = true;
            // If any Raw board is undistributed, the check fails at once; a plan with no Raw
            // boards passes, since the empty group list leaves isnext true.
            if (!modularMaterialBoardsByPlanNos.Any(d => !d.IsDistributeSawFile))
            {
                var list = modularMaterialBoardsByPlanNos.GroupBy(c => new { c.BoardThk, c.StackID }).ToList();
                foreach (var boardsiloItem in list)
                {
                    // For each thickness and stack group, post-processed boards are matched by
                    // thickness only, across all stacks; a single undistributed match clears
                    // isnext.
                    var processResult = boardSilos.Where(v => v.ProcessingType == ProcessingType.Rightangle || v.ProcessingType == ProcessingType.TypeRevision).ToList().Where(g => g.BoardThk == boardsiloItem.Key.BoardThk).ToList();
                    if (processResult != null)
                    {
                        if (processResult.Any(c => c.IsDistributeSawFile == false))
                        {
                            isnext = false;
                        }
                    }
                }
            }
            else
            {
                isnext = false;
            }
            if (isnext)
            {
                // Passing isContainBoard false sends every undistributed surplus board of the plan
                // and ignores the thickness argument of 0.
                await DistributeSurplusMaterialsAsync(PlanNo, stackingSawFileSettings, 0, false);
            }
        }
        /// <summary>
        /// With isContainBoard true, only undistributed surplus boards of the given BoardThk are
        /// sent, and only if at least one exists. With false, all undistributed ones are passed on,
        /// and an empty list leads to no work.
        /// </summary>
        private async Task DistributeSurplusMaterialsAsync(string PlanNo = null, List<StackingSawFileSettingDto> stackingSawFileSettings = null, decimal BoardThk = 0, Boolean isContainBoard = true)
        {
            var boardSilosByPlans = await _productionBatchBoardSilosAppService.GetProductionBatchBoardSilosByPlanNosAsync(new List<string> { PlanNo });
            if (isContainBoard)
            {
                var modularMaterialBoards = await _productionBatchBoardSilosAppService.GetProductionBatchBoardSilosByPlanNosSurplusMaterialsAsync(new List<string> { PlanNo });
                modularMaterialBoards = modularMaterialBoards.Where(c => c.BoardThk == BoardThk && !c.IsDistributeSawFile).ToList();
                if (modularMaterialBoards != null && modularMaterialBoards.Any())
                {
                    //剩余料里的尺寸分割
                    await SendSawFileAsync(modularMaterialBoards, stackingSawFileSettings);
                }
            }
            else
            {
                var surplusMaterialBoards = await _productionBatchBoardSilosAppService.GetProductionBatchBoardSilosByPlanNosSurplusMaterialsAsync(new List<string> { PlanNo });
                //剩余料里的尺寸分割
                surplusMaterialBoards = surplusMaterialBoards.Where(c => !c.IsDistributeSawFile).ToList();
                await SendSawFileAsync(surplusMaterialBoards, stackingSawFileSettings);
            }
        }
        /// <summary>
        /// Groups boards by stack, board code, thickness and processing type, and writes one file
        /// per group from its first board's content. Boards are flagged per group right after
        /// signing, so a later failure leaves earlier groups flagged.
        /// </summary>
        private async Task SendSawFileAsync(List<ProductionBatchBoardSiloDto> SurplusMaterialBoards, List<StackingSawFileSettingDto> stackingSawFileSettings)
        {
            var groupedResult = SurplusMaterialBoards
                .GroupBy(c => new
                {
                    c.StackID,
                    c.BoardCode,
                    c.BoardThk,
                    c.ProcessingType
                }).ToList();
            foreach (var item in groupedResult)
            {

                var stackingSawFileSetting = stackingSawFileSettings.FirstOrDefault(c => c.BoardThk == (float)item.Key.BoardThk && c.ProcessingType == item.Key.ProcessingType);
                if (stackingSawFileSetting == null)
                {
                    throw new Exception(string.Format(L["ProductionScheduling::BatchNotFindSameThkDistribute"], item.FirstOrDefault().PlanNo, item.FirstOrDefault().BoardThk));
                }
                string sawPath = stackingSawFileSetting.SawPath;
                // The name uses only PlanNo and StackID, so groups that differ in BoardCode or
                // processing type share a name and overwrite each other when their settings point
                // to the same folder.
                string fileName = item.FirstOrDefault().PlanNo + "_" + item.FirstOrDefault().StackID;
                string filePath = Path.Combine(sawPath, fileName + ".saw");
                var batchSilosItem = item.FirstOrDefault();
                if (batchSilosItem.FileId != null)
                {
                    var sawContentDto = await _productionBatchBoardSilosAppService.GetProductionBatchBoardSiloSawFileContentForIdAsync(batchSilosItem.Id);
                    if (sawContentDto != null)
                    {
                        string sawContent = sawContentDto.SawFileContent;
                        using (FileStream varStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                        {
                            var writer = new StreamWriter(varStream, Encoding.GetEncoding("gb2312"));
                            writer.WriteLine(sawContent);
                            writer.Close();
                        }
                    }
                }
                else
                {
                    string sawContent = batchSilosItem.SawFileContent;
                    using (FileStream varStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                    {
                        var writer = new StreamWriter(varStream, Encoding.GetEncoding("gb2312"));
                        writer.WriteLine(sawContent);
                        writer.Close();
                    }
                }
                if (File.Exists(filePath))
                {
                    DataSignFactory.SignSawFile(filePath, false, false);
                }
                else
                {
                    throw new Exception(string.Format(L["ProductionScheduling::NotFindSawFileWithDistributeError"], fileName));
                }
                // Matching ignores BoardCode, so one group's pass also flags boards of other codes
                // with the same stack, thickness and type; for example, codes X and Y in stack 3
                // at thickness 18, Raw, are each updated twice, once per group.
                var update = SurplusMaterialBoards.Where(v => v.StackID == item.Key.StackID && v.BoardThk == item.Key.BoardThk && v.ProcessingType == item.Key.ProcessingType).ToList();
                foreach (var dto in update)
                {
                    var id = dto.Id;
                    var updateDto = _objectMapper.Map<ProductionBatchBoardSiloDto, ProductionBatchBoardSiloUpdateDto>(dto);
                    updateDto.IsDistributeSawFile = true;
                    await _productionBatchBoardSilosAppService.UpdateAsync(id, updateDto);
                }
            }
        }
    }
}
