/*
 * Takes the result of one optimizer run for a queue entry and turns it into a single reported
 * outcome. It checks that the export folder exists, that the optimizer succeeded, and that both
 * the mdb and saw files were produced. It then runs the work-order material step against the mdb
 * file. If that step returns neither Error nor Warning, the saw file's text may be stored through
 * the saw service for the production batch, the engineer batch or both, optionally with a
 * split-cut copy written to a configured folder and signed. For production work orders the saw
 * file is then split and either deleted or moved into a per-order folder. Each path that does not
 * throw ends in one ReportOptimizeResult call, with the status "Failure" on every path except the
 * final one.
 */
using ELTATO.DataSign;
using ELTATO.DataTransform.Optimize;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSaws;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using Quartz;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    /// <summary>
    /// 优化任务
    /// </summary>
    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// Validates an optimization result and reports its outcome to the queue, log and batch
        /// services.
        /// </summary>
        private async Task Optimize(ELTATO.DataTransform.Optimize.OptimizeResult optResult, OperationResult result, ILocalizationConfiguration L, string sawFile, string exportPath, string filename, IOptimizeSettingAppService optimizeSettingAppService, IOptimizeLogAppService optimizeLogAppService,
            IOptimizeQueueAppService optimizeQueueAppService, IObjectMapper objectMapper,
            IProductionSolutionAppService productionSolutionAppService,
            OptimizeSettingDto optimizeSetting,
            OptimizeSettingUpdateDto optimizeSettingUpdateDto, OptimizeLogDto logDto, string errorMsg, string UpdateStatus, string username, ProductionBatchViewModel productionBatchViewModel, ProductionSolutionViewModel productionSolutionViewModel, OptimizeQueueDto queueDto, IProductionBatchAppService productionBatchAppService,
            IProductionSolutionBatchBrowsesAppService productionSolutionBatchBrowsesAppService,
            Fentavan.Optimization.Boards.IBoardAppService boardAppService, WorkOrderDto workOrderDto, IWorkOrderAppService workOrderAppService, EngineerProductionBatchViewModel engineerProductionBatchViewModel, IEngineerProductionBatchesAppService engineerProductionBatchesAppService,
            EngineerWorkOrderDto engineerWorkOrderDto, IEngineerWorkOrdersAppService engineerWorkOrdersAppService, IEngineerOptimizeBoardsAppService engineerOptimizeBoardsAppService, BatchSettingDto batchSettingDto,
            EngineeringBatchSettingDto engineeringBatchSettingDto, IOptimizeSawsAppService optimizeSawsAppService, bool IsWriteSurplusMaterial = false, IOptimizeBatchBrowseAppService optimizeBatchBrowseAppService = null,
            bool IsGenerateRemainMaterial = false)
        {
            // Every report carries "Failure" except the single success path further down, which
            // overwrites this value just before reporting.
            string queueStatusMsg = "Failure";
            // Directory.Exists returns false rather than throwing for a null, empty or invalid
            // path, so any of those values for exportPath lands in the warning branch at the end
            // of the method.
            if (Directory.Exists(exportPath))
            {
                // Every result type other than Success, including warnings the optimizer may
                // produce, goes to the else branch. That branch deletes every file in exportPath,
                // so a partly successful run leaves no files behind.
                if (optResult.ResultType == OptimizeResultType.Success)
                {
                    // The mdb file is checked before the saw file, so when both are missing only
                    // the mdb message is reported.
                    if (!FileHelper.IsExistFile(filename))
                    {
                        // Missing output files are marked Error. A missing export folder and a
                        // failed optimization are marked Warning instead, although all three
                        // report the same "Failure" status.
                        result.ResultType = OperationResultType.Error;
                        // The localized text is taken as it is, with no format arguments, so the
                        // message does not name the file that is missing.
                        result.Message = L["Optimization::MDBFileDataNotGenerated"];
                        // Messages longer than 4000 characters are cut to their first 3900. A
                        // message of 4000 characters or fewer is kept whole.
                        if (result.Message.Length > 4000)
                        {
                            // The cut is not to the limit itself. A 4001-character message keeps
                            // its first 3900 characters and loses 101, and a 5000-character one
                            // loses 1100.
                            result.Message = result.Message.Substring(0, 3900);
                        }
                        // Failure reports pass the false flag and no work order or batch setting
                        // objects.
                        await ReportOptimizeResult(optimizeSettingAppService
                                ,
                                        optimizeLogAppService,
                                        optimizeQueueAppService,
                                        objectMapper,
                                        productionSolutionAppService,
                                        optimizeSetting,
                                        optimizeSettingUpdateDto,
                                        logDto, result.Message,
                                        queueStatusMsg,
                                        username,
                                        productionBatchViewModel,
                                        productionSolutionViewModel,
                                        queueDto, productionBatchAppService, false, engineerProductionBatchViewModel, engineerProductionBatchesAppService,
                                        null, null, null);
                        // Returning here means the material step never runs, so the mdb file is
                        // not modified on this path and the saw file is not looked at.
                        return;
                    }
                    // The saw file must exist before the material step runs; the material step
                    // never reads or creates it here.
                    if (!FileHelper.IsExistFile(sawFile))
                    {
                        // Error is set the same way as for the missing mdb file, so a caller
                        // inspecting result cannot tell the two cases apart except by the message
                        // text.
                        result.ResultType = OperationResultType.Error;
                        // This is again a plain localized lookup. The sawFile path itself is not
                        // included in what gets logged.
                        result.Message = L["Optimization::SAWFileDataNotGenerated"];
                        if (result.Message.Length > 4000)
                        {
                            // The same 3900-character cut is repeated on every path that reports a
                            // message, keeping each logged text within the 4000 limit.
                            result.Message = result.Message.Substring(0, 3900);
                        }
                        // The arguments match the mdb-failure report exactly; only result.Message
                        // differs.
                        await ReportOptimizeResult(optimizeSettingAppService
                            ,
                                    optimizeLogAppService,
                                    optimizeQueueAppService,
                                    objectMapper,
                                    productionSolutionAppService,
                                    optimizeSetting,
                                    optimizeSettingUpdateDto,
                                    logDto, result.Message,
                                    queueStatusMsg,
                                    username,
                                    productionBatchViewModel,
                                    productionSolutionViewModel,
                                    queueDto, productionBatchAppService, false, engineerProductionBatchViewModel, engineerProductionBatchesAppService,
                                    null, null, null);
                        // This return comes before the material step, so a missing saw file also
                        // leaves the mdb file untouched.
                        return;
                    }
                    // 在此处优化工单的物料（直接修改mdb文件）
                    result = await OptimizeWorkorderMaterial(filename, queueDto, queueDto.ImportPartOptParams, optimizeSetting, productionSolutionViewModel, objectMapper, productionSolutionBatchBrowsesAppService,
                    L,
                    productionBatchViewModel,
                    productionBatchAppService, workOrderDto, boardAppService, workOrderAppService, engineerProductionBatchViewModel, engineerWorkOrderDto, engineerWorkOrdersAppService,
                    engineerOptimizeBoardsAppService, batchSettingDto, engineeringBatchSettingDto, IsWriteSurplusMaterial, optimizeBatchBrowseAppService, IsGenerateRemainMaterial);
                    // From here on, result is the object returned by the material step, not the
                    // one the caller passed in. Its ResultType, Message and Data decide every
                    // later branch.
                    if (result.ResultType == OperationResultType.Error)
                    {
                        // The optimizer's own message is appended after the material step's
                        // message so that both reach the log.
                        result.Message += optResult.Message;
                        // The length is checked after appending, because the optimizer's message
                        // can push a short material message over the limit. For example, 3000 plus
                        // 1500 characters gives 4500, which is cut to 3900.
                        if (result.Message.Length > 4000)
                        {
                            // Cutting from the front keeps the material step's message whole and
                            // drops the tail of the optimizer's text first.
                            result.Message = result.Message.Substring(0, 3900);
                        }
                        // A material error stops the run before any saw content is stored, split
                        // or moved, so the saw file stays where the optimizer exported it.
                        await ReportOptimizeResult(optimizeSettingAppService
                            ,
                                    optimizeLogAppService,
                                    optimizeQueueAppService,
                                    objectMapper,
                                    productionSolutionAppService,
                                    optimizeSetting,
                                    optimizeSettingUpdateDto,
                                    logDto, result.Message,
                                    queueStatusMsg,
                                    username,
                                    productionBatchViewModel,
                                    productionSolutionViewModel,
                                    queueDto, productionBatchAppService, false, engineerProductionBatchViewModel, engineerProductionBatchesAppService,
                                    null, null, null);
                        // The method returns directly from inside each branch, so the else below
                        // is reached only when the material step returned neither Error nor
                        // Warning.
                        return;
                    }else if (result.ResultType == OperationResultType.Warning)
                    {
                        // A warning is handled exactly like an error: the messages are
                        // concatenated, the report carries "Failure", and nothing is saved, split
                        // or moved. Only the ResultType left on result differs.
                        result.Message += optResult.Message;
                        // The combined text is checked again, as in the error branch.
                        if (result.Message.Length > 4000)
                        {
                            // The 3900-character cut applies here as well.
                            result.Message = result.Message.Substring(0, 3900);
                        }
                        // The false flag and the three null objects are the same as in every
                        // failure report.
                        await ReportOptimizeResult(optimizeSettingAppService
                            ,
                                    optimizeLogAppService,
                                    optimizeQueueAppService,
                                    objectMapper,
                                    productionSolutionAppService,
                                    optimizeSetting,
                                    optimizeSettingUpdateDto,
                                    logDto, result.Message,
                                    queueStatusMsg,
                                    username,
                                    productionBatchViewModel,
                                    productionSolutionViewModel,
                                    queueDto, productionBatchAppService, false, engineerProductionBatchViewModel, engineerProductionBatchesAppService,
                                    null, null, null);
                        // Saving, splitting and moving are all skipped on a warning, so the saw
                        // file stays where the optimizer exported it.
                        return;
                    }
                    else
                    {
                        // IsSaveSawFile controls whether saw contents are stored in the database.
                        // The split and move steps below run either way.
                        if (optimizeSetting.IsSaveSawFile)
                        {
                            // When productionBatchViewModel is null, nothing is stored for the
                            // production side. The engineer block further down can still store a
                            // record for the same file.
                            if (productionBatchViewModel != null)
                            {
                                // 按工单进行优化，则需要处理每个工单自己的优化参数
                                if (FileHelper.IsExistFile(sawFile))
                                {
                                    // A null workOrderDto falls to the else branch, which stores
                                    // the file without the yield or result.Data checks.
                                    if (workOrderDto != null && workOrderDto.IsMoreOptimizeParameter)
                                    {
                                        // Nothing is stored for a multi-parameter work order whose
                                        // Yield setting is blank.
                                        if (!string.IsNullOrWhiteSpace(batchSettingDto.Yield))
                                        {
                                            double dYield = Convert.ToDouble(batchSettingDto.Yield);
                                            // The saw content is saved only when the material step
                                            // returned no Data.
                                            if (result.Data == null)
                                            {
                                                // 读取允许保存的优化文件
                                                OptimizeSawCreateDto optimizeSawCreateDto = new OptimizeSawCreateDto();
                                                // The production batch's PlanNo, the queue's Wono
                                                // and the queue's parameter string together form the
                                                // key that is used below to find and replace an
                                                // earlier record.
                                                var sawFileContentPlanNo = productionBatchViewModel.PlanNo;
                                                // Wono comes from the queue entry, not from
                                                // workOrderDto, so the record is filed under the
                                                // queue's work order number even though WorkOrderId
                                                // is set from the DTO.
                                                var sawFileContentWono = queueDto.Wono;
                                                // ImportPartOptParams is the single parameter this
                                                // queue entry was optimized with. It is used both as
                                                // the stored OptimizeParameter and as the match key
                                                // when the old record is deleted.
                                                var sawFileContentOptParam = queueDto.ImportPartOptParams;
                                                // Saw files are read and written as GB2312
                                                // throughout. Changing the encoding in one place
                                                // would garble the stored or exported content
                                                // relative to the other.
                                                var sawFileContent = System.IO.File.ReadAllText(sawFile, System.Text.Encoding.GetEncoding("gb2312"));

                                                // The three key fields are set before any split-cut
                                                // work, so the DTO is fully keyed even if the later
                                                // branches only add content.
                                                optimizeSawCreateDto.PlanNo = sawFileContentPlanNo;
                                                optimizeSawCreateDto.Wono = sawFileContentWono;
                                                optimizeSawCreateDto.OptimizeParameter = sawFileContentOptParam;
                                                // SawContent holds the saw file exactly as decoded
                                                // from disk, before any split-cut conversion or
                                                // later splitting.
                                                optimizeSawCreateDto.SawContent = sawFileContent;
                                                if (workOrderDto != null)
                                                {
                                                    // WorkOrderId links the stored content to the work
                                                    // order record, while Wono only carries its number
                                                    // as text.
                                                    optimizeSawCreateDto.WorkOrderId = workOrderDto.Id;//工单ID
                                                }

                                                // 如果设置了封闭切边图保存锯切图文件地址，则需要将切边图内容保存
                                                if (batchSettingDto.IsSplitSawCuttingPicture)
                                                {
                                                    // 将封边内容替换成切边内容写进optimizeSawCreateDto.SplitSawCuttingPictureSawContent
                                                    GetOptimizeSawPictureBrowseForWonoParametersInput getOptimizeSawPictureBrowseForWonoParametersInput = new GetOptimizeSawPictureBrowseForWonoParametersInput();
                                                    // Picture data is fetched by work order number,
                                                    // matching how the saw record itself is keyed.
                                                    getOptimizeSawPictureBrowseForWonoParametersInput.Wono = queueDto.Wono;
                                                    // Picture data is looked up for this work order and
                                                    // only the single parameter of this queue entry.
                                                    getOptimizeSawPictureBrowseForWonoParametersInput.OptimizeParameters = new List<string>() { sawFileContentOptParam };
                                                    // This lookup goes through the class field
                                                    // _optimizeSawPictureBrowseAppService rather than a
                                                    // parameter, so that field must be set on the job
                                                    // before this method runs with
                                                    // IsSplitSawCuttingPicture enabled.
                                                    var optimizeSawPictureBrowseDtos = await _optimizeSawPictureBrowseAppService.GetOptimizeSawPictureBrowseForWonoParametersAsync(getOptimizeSawPictureBrowseForWonoParametersInput);
                                                    // The false flag selects the production picture
                                                    // list. The engineer list is passed as null.
                                                    string strNewSawContent = await GetSplitSawCuttingPictureSawContentAsync(sawFile, false, optimizeSawPictureBrowseDtos, null);
                                                    // The converted content is stored on the DTO even
                                                    // when no folder is configured or the folder does
                                                    // not exist, so the database can hold split-cut
                                                    // content that was never written as a file.
                                                    optimizeSawCreateDto.SplitSawCuttingPictureSawContent = strNewSawContent;
                                                    
                                                    // The split-cut file is written only when a target
                                                    // folder is set, that folder exists, and the
                                                    // converted content is not blank. Otherwise only the
                                                    // database field receives the content.
                                                    if (!string.IsNullOrWhiteSpace(batchSettingDto.SplitSawCuttingPictureSawFilePath) &&
                                                        Directory.Exists(batchSettingDto.SplitSawCuttingPictureSawFilePath) &&
                                                        !string.IsNullOrWhiteSpace(strNewSawContent))
                                                    {
                                                        // 直接复制优化系统的切边图的锯切文件到设置的地址，同名文件覆盖
                                                        var newFile = Path.Combine(batchSettingDto.SplitSawCuttingPictureSawFilePath,
                                                            queueDto.Wono + ".saw");
 
                                                        // FileMode.Create truncates an existing file of the
                                                        // same name rather than appending.
                                                        using (FileStream fs = new FileStream(newFile, FileMode.Create, FileAccess.ReadWrite))
                                                        {
                                                            // Closing the writer also closes the underlying
                                                            // stream, flushing the content before the file check
                                                            // below.
                                                            StreamWriter wr = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
                                                            //开始写入
                                                            wr.WriteLine(strNewSawContent);
                                                            //清空缓冲区
                                                            wr.Close();
                                                        }

                                                        // The split file is signed only after it is
                                                        // confirmed on disk. If it is missing, the exception
                                                        // leaves this method without calling
                                                        // ReportOptimizeResult, so the queue gets no Failure
                                                        // or Success report from here.
                                                        if (File.Exists(newFile))
                                                        {
                                                            // Signing runs only after the using block has closed
                                                            // the stream, so the signature covers the complete
                                                            // written content.
                                                            DataSignFactory.SignSawFile(newFile, false, false);
                                                        }
                                                        else
                                                        {
                                                            // The message takes the work order file name without
                                                            // its extension as its format argument.
                                                            throw new Exception(string.Format(L["ProductionScheduling::NotFindSawFileWithDistributeError"], Path.GetFileNameWithoutExtension(newFile)));
                                                        }
                                                    }
                                                }

                                                // The existing record for this plan, work order and
                                                // optimize parameter is removed before the new one
                                                // is created, so each parameter keeps one stored saw
                                                // content. Only the first match is deleted; records
                                                // for other parameters of the same work order stay.
                                                var items = await optimizeSawsAppService.GetListAsync(new GetOptimizeSawsInput
                                                {
                                                    PlanNo = sawFileContentPlanNo,
                                                    Wono = sawFileContentWono
                                                });
                                                // A null list is treated like an empty one: nothing
                                                // is deleted and the new record is still created,
                                                // which is the first-save case for this plan and
                                                // work order.
                                                if (items != null)
                                                {
                                                    // Items holds the records for this plan and work
                                                    // order across all parameters. The parameter filter
                                                    // is applied in memory on the next line.
                                                    if (items.Items.Any())
                                                    {
                                                        // The match is an exact string comparison on
                                                        // OptimizeParameter. A record saved under a
                                                        // differently written parameter is not replaced.
                                                        OptimizeSawWithNavigationPropertiesDto itemFirst = items.Items.ToList().FirstOrDefault(c => c.OptimizeSaw.OptimizeParameter == sawFileContentOptParam);
                                                        // When no record matches the parameter, nothing is
                                                        // deleted and a new record is added alongside those
                                                        // for other parameters.
                                                        if (itemFirst != null)
                                                        {
                                                            // The delete runs before the create, so between the
                                                            // two calls no record exists for this parameter. A
                                                            // failing CreateAsync would leave none.
                                                            await optimizeSawsAppService.DeleteAsync(itemFirst.OptimizeSaw.Id);
                                                        }
                                                    }
                                                }

                                                // In this branch the split-file block runs before
                                                // the lookup and delete, so a throw there leaves the
                                                // previous record for this parameter in place.
                                                await optimizeSawsAppService.CreateAsync(optimizeSawCreateDto);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // 读取允许保存的优化文件
                                        OptimizeSawCreateDto optimizeSawCreateDto = new OptimizeSawCreateDto();
                                        // This branch runs when workOrderDto is null or the work
                                        // order is not multi-parameter. Unlike the branch above,
                                        // it stores the content without looking at Yield or
                                        // result.Data.
                                        var sawFileContentPlanNo = productionBatchViewModel.PlanNo;
                                        // Wono again comes from the queue entry, so this record is
                                        // keyed the same way as in the multi-parameter branch.
                                        var sawFileContentWono = queueDto.Wono;
                                        var sawFileContentOptParam = queueDto.ImportPartOptParams;
                                        // This reads the same GB2312 text as the other branches,
                                        // so all stored SawContent is decoded the same way.
                                        var sawFileContent = System.IO.File.ReadAllText(sawFile, System.Text.Encoding.GetEncoding("gb2312"));

                                        // The key fields match the multi-parameter branch, so the
                                        // same lookup below finds records saved by either branch.
                                        optimizeSawCreateDto.PlanNo = sawFileContentPlanNo;
                                        optimizeSawCreateDto.Wono = sawFileContentWono;
                                        optimizeSawCreateDto.OptimizeParameter = sawFileContentOptParam;
                                        optimizeSawCreateDto.SawContent = sawFileContent;
                                        // Here workOrderDto can be null, and then WorkOrderId
                                        // keeps the DTO's default value.
                                        if (workOrderDto != null)
                                        {
                                            // The work order id is set only when a DTO was passed.
                                            optimizeSawCreateDto.WorkOrderId = workOrderDto.Id;//工单ID
                                        }

                                        // The list is filtered only by plan and work order; the
                                        // parameter is matched in memory below.
                                        var items = await optimizeSawsAppService.GetListAsync(new GetOptimizeSawsInput
                                        {
                                            PlanNo = sawFileContentPlanNo,
                                            Wono = sawFileContentWono
                                        });
                                        // A null list skips the delete but not the create, just as
                                        // in the multi-parameter branch.
                                        if (items != null)
                                        {
                                            if (items.Items.Any())
                                            {
                                                // queueDto.ImportPartOptParams is the same value
                                                // held in sawFileContentOptParam, so the match key
                                                // is the stored parameter.
                                                OptimizeSawWithNavigationPropertiesDto itemFirst = items.Items.ToList().FirstOrDefault(c => c.OptimizeSaw.OptimizeParameter == queueDto.ImportPartOptParams);
                                                if (itemFirst != null)
                                                {
                                                    // Only the first matching record is removed. If
                                                    // several share the same parameter text, the rest
                                                    // remain beside the new one.
                                                    await optimizeSawsAppService.DeleteAsync(itemFirst.OptimizeSaw.Id);
                                                }
                                            }
                                        }

                                        // In this branch the old record is deleted before the
                                        // split-cut content is built. An exception while writing
                                        // the split file leaves no saw record for this parameter.
                                        if (batchSettingDto.IsSplitSawCuttingPicture)
                                        {
                                            // 将封边内容替换成切边内容写进optimizeSawCreateDto.SplitSawCuttingPictureSawContent
                                            GetOptimizeSawPictureBrowseForWonoParametersInput getOptimizeSawPictureBrowseForWonoParametersInput = new GetOptimizeSawPictureBrowseForWonoParametersInput();
                                            // Wono and the single parameter select the picture
                                            // data, the same inputs as in the multi-parameter
                                            // branch.
                                            getOptimizeSawPictureBrowseForWonoParametersInput.Wono = queueDto.Wono;
                                            getOptimizeSawPictureBrowseForWonoParametersInput.OptimizeParameters = new List<string>() { sawFileContentOptParam };
                                            // This uses the same class field as the
                                            // multi-parameter branch, so it must also be set
                                            // before this path runs.
                                            var optimizeSawPictureBrowseDtos = await _optimizeSawPictureBrowseAppService.GetOptimizeSawPictureBrowseForWonoParametersAsync(getOptimizeSawPictureBrowseForWonoParametersInput);
                                            // The production picture list is passed and the
                                            // engineer list is null, matching the multi-parameter
                                            // branch.
                                            string strNewSawContent = await GetSplitSawCuttingPictureSawContentAsync(sawFile, false, optimizeSawPictureBrowseDtos, null);
                                            // The content lands on the DTO whether or not a file
                                            // is written below.
                                            optimizeSawCreateDto.SplitSawCuttingPictureSawContent = strNewSawContent;

                                            // All three conditions must hold. A blank path, a
                                            // missing folder or blank converted content skips the
                                            // file but keeps the database field.
                                            if (!string.IsNullOrWhiteSpace(batchSettingDto.SplitSawCuttingPictureSawFilePath) &&
                                            Directory.Exists(batchSettingDto.SplitSawCuttingPictureSawFilePath) &&
                                            !string.IsNullOrWhiteSpace(strNewSawContent))
                                            {
                                                // 直接复制优化系统的切边图的锯切文件到设置的地址，同名文件覆盖
                                                var newFile = Path.Combine(batchSettingDto.SplitSawCuttingPictureSawFilePath,
                                                    queueDto.Wono + ".saw");

                                                // FileMode.Create truncates any existing file of the
                                                // same name.
                                                using (FileStream fs = new FileStream(newFile, FileMode.Create, FileAccess.ReadWrite))
                                                {
                                                    // The writer uses GB2312 to match how the saw file
                                                    // was read, so characters outside ASCII come out in
                                                    // the same encoding.
                                                    StreamWriter wr = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
                                                    //开始写入
                                                    wr.WriteLine(strNewSawContent);
                                                    //清空缓冲区
                                                    wr.Close();
                                                }

                                                // The existence check runs after the using block has
                                                // closed the stream, so a file that was created is
                                                // fully written before it is signed.
                                                if (File.Exists(newFile))
                                                {
                                                    // The split-cut copy is signed with the same flags
                                                    // in every branch.
                                                    DataSignFactory.SignSawFile(newFile, false, false);
                                                }
                                                else
                                                {
                                                    // As above, this throw leaves the method without
                                                    // reporting a result.
                                                    throw new Exception(string.Format(L["ProductionScheduling::NotFindSawFileWithDistributeError"], Path.GetFileNameWithoutExtension(newFile)));
                                                }
                                            }
                                        }

                                        // The create is the last step, so an exception anywhere
                                        // earlier in this branch stores nothing for this
                                        // parameter.
                                        await optimizeSawsAppService.CreateAsync(optimizeSawCreateDto);
                                    }
                                }
                            }
                            // This check is independent of the production batch branch above. If
                            // both view models are set, the same saw file is stored twice, with
                            // the engineer work order id on this second record.
                            if (engineerProductionBatchViewModel != null && FileHelper.IsExistFile(sawFile))
                            {
                                // 读取允许保存的优化文件
                                OptimizeSawCreateDto optimizeSawCreateDto = new OptimizeSawCreateDto();
                                // The engineer batch's PlanNo is used here, so these records are
                                // keyed apart from production records unless both PlanNo values
                                // are the same.
                                var sawFileContentPlanNo = engineerProductionBatchViewModel.PlanNo;
                                var sawFileContentWono = queueDto.Wono;
                                var sawFileContentOptParam = queueDto.ImportPartOptParams;
                                // The saw file is read again from disk; the production branches do
                                // not share their decoded text with this one.
                                var sawFileContent = System.IO.File.ReadAllText(sawFile, System.Text.Encoding.GetEncoding("gb2312"));

                                optimizeSawCreateDto.PlanNo = sawFileContentPlanNo;
                                optimizeSawCreateDto.Wono = sawFileContentWono;
                                optimizeSawCreateDto.OptimizeParameter = sawFileContentOptParam;
                                // SawContent is the same unsplit text the production branches
                                // store.
                                optimizeSawCreateDto.SawContent = sawFileContent;
                                // engineerWorkOrderDto is checked separately from the batch view
                                // model, so an engineer record can be stored with WorkOrderId left
                                // at its default.
                                if (engineerWorkOrderDto != null)
                                {
                                    // This links the record to the engineer work order, not to
                                    // workOrderDto.
                                    optimizeSawCreateDto.WorkOrderId = engineerWorkOrderDto.Id;//工单ID
                                }

                                // Production and engineer records both go through
                                // optimizeSawsAppService. If the engineer PlanNo equals the
                                // production one, this lookup finds the record created just above
                                // and replaces it.
                                var items = await optimizeSawsAppService.GetListAsync(new GetOptimizeSawsInput
                                {
                                    PlanNo = sawFileContentPlanNo,
                                    Wono = sawFileContentWono
                                });
                                // A null list again skips straight to the create.
                                if (items != null)
                                {
                                    if (items.Items.Any())
                                    {
                                        // The match uses the same exact string comparison as the
                                        // production branches.
                                        OptimizeSawWithNavigationPropertiesDto itemFirst = items.Items.ToList().FirstOrDefault(c => c.OptimizeSaw.OptimizeParameter == queueDto.ImportPartOptParams);
                                        if (itemFirst != null)
                                        {
                                            // The delete comes before the split-cut block, so a
                                            // throw there leaves no record for this parameter.
                                            await optimizeSawsAppService.DeleteAsync(itemFirst.OptimizeSaw.Id);
                                        }
                                    }
                                }

                                // The engineering batch settings decide the split-cut output here,
                                // not batchSettingDto.
                                if (engineeringBatchSettingDto.IsSplitSawCuttingPicture)
                                {
                                    // 将封边内容替换成切边内容写进optimizeSawCreateDto.SplitSawCuttingPictureSawContent
                                    GetEngineerOptimizeSawPictureBrowseForWonoParametersInput getEngineerOptimizeSawPictureBrowseForWonoParametersInput = new GetEngineerOptimizeSawPictureBrowseForWonoParametersInput();
                                    // The engineer picture query takes the same Wono and single
                                    // parameter as the production query.
                                    getEngineerOptimizeSawPictureBrowseForWonoParametersInput.Wono = queueDto.Wono;
                                    getEngineerOptimizeSawPictureBrowseForWonoParametersInput.OptimizeParameters = new List<string>() { sawFileContentOptParam };
                                    // The lookup goes through the class field
                                    // _engineerOptimizeSawPictureBrowsesAppService, which must be
                                    // set before an engineer batch runs with split-cut output
                                    // enabled.
                                    var engineerOptimizeSawPictureBrowseDtos = await _engineerOptimizeSawPictureBrowsesAppService.GetEngineerOptimizeSawPictureBrowseForWonoParametersAsync(getEngineerOptimizeSawPictureBrowseForWonoParametersInput);
                                    // The true flag selects the engineer picture list. The
                                    // production list is passed as null, the reverse of the
                                    // production branches.
                                    string strNewSawContent = await GetSplitSawCuttingPictureSawContentAsync(sawFile, true, null, engineerOptimizeSawPictureBrowseDtos);
                                    // The converted content is stored even when the engineering
                                    // folder is not set or does not exist.
                                    optimizeSawCreateDto.SplitSawCuttingPictureSawContent = strNewSawContent;

                                    // The folder path also comes from the engineering settings, so
                                    // production and engineer split files can land in different
                                    // folders.
                                    if (!string.IsNullOrWhiteSpace(engineeringBatchSettingDto.SplitSawCuttingPictureSawFilePath) &&
                                    Directory.Exists(engineeringBatchSettingDto.SplitSawCuttingPictureSawFilePath) &&
                                    !string.IsNullOrWhiteSpace(strNewSawContent))
                                    {
                                        // 直接复制优化系统的切边图的锯切文件到设置的地址，同名文件覆盖
                                        var newFile = Path.Combine(engineeringBatchSettingDto.SplitSawCuttingPictureSawFilePath,
                                            queueDto.Wono + ".saw");

                                        // FileMode.Create truncates any existing file of the same
                                        // name.
                                        using (FileStream fs = new FileStream(newFile, FileMode.Create, FileAccess.ReadWrite))
                                        {
                                            // The engineer split file is written in GB2312, the
                                            // same as the production split files.
                                            StreamWriter wr = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
                                            //开始写入
                                            wr.WriteLine(strNewSawContent);
                                            //清空缓冲区
                                            wr.Close();
                                        }

                                        // The file is signed only after the stream has been
                                        // closed.
                                        if (File.Exists(newFile))
                                        {
                                            // The signing flags are the same as on the production
                                            // paths.
                                            DataSignFactory.SignSawFile(newFile, false, false);
                                        }
                                        else
                                        {
                                            // This throw skips both the CreateAsync below and the
                                            // result report.
                                            throw new Exception(string.Format(L["ProductionScheduling::NotFindSawFileWithDistributeError"], Path.GetFileNameWithoutExtension(newFile)));
                                        }
                                    }
                                }

                                // The engineer record is created last, after any split-cut file
                                // has been written and signed.
                                await optimizeSawsAppService.CreateAsync(optimizeSawCreateDto);
                            }
                        }
                        else
                        {
                            // 按工单进行优化，则需要处理每个工单自己的优化参数
                            if (workOrderDto != null)
                            {
                                // With IsSaveSawFile off, content is still stored for
                                // multi-parameter work orders on a production batch. Nothing is
                                // stored for engineer batches or single-parameter work orders.
                                if (workOrderDto.IsMoreOptimizeParameter)
                                {
                                    // A null production batch stores nothing here, even for a
                                    // multi-parameter work order.
                                    if (productionBatchViewModel != null)
                                    {
                                        // Saving happens only while result.Data is null, the same
                                        // condition as the saving branch above.
                                        if (result.Data == null)
                                        {
                                            // 读取允许保存的优化文件
                                            OptimizeSawCreateDto optimizeSawCreateDto = new OptimizeSawCreateDto();
                                            // The record is keyed by production PlanNo, queue Wono
                                            // and parameter, as in the saving branch.
                                            var sawFileContentPlanNo = productionBatchViewModel.PlanNo;
                                            var sawFileContentWono = queueDto.Wono;
                                            var sawFileContentOptParam = queueDto.ImportPartOptParams;
                                            // The text is read in GB2312 like every other read of
                                            // the saw file.
                                            var sawFileContent = System.IO.File.ReadAllText(sawFile, System.Text.Encoding.GetEncoding("gb2312"));

                                            // The key fields and content match the saving branch,
                                            // but no split-cut content is produced here.
                                            optimizeSawCreateDto.PlanNo = sawFileContentPlanNo;
                                            optimizeSawCreateDto.Wono = sawFileContentWono;
                                            optimizeSawCreateDto.OptimizeParameter = sawFileContentOptParam;
                                            optimizeSawCreateDto.SawContent = sawFileContent;
                                            // Inside this branch workOrderDto has already been
                                            // checked, so WorkOrderId is set on this path.
                                            if (workOrderDto != null)
                                            {
                                                optimizeSawCreateDto.WorkOrderId = workOrderDto.Id;//工单ID
                                            }

                                            // The lookup, delete and create follow the same
                                            // replace-one-record-per-parameter order as above.
                                            var items = await optimizeSawsAppService.GetListAsync(new GetOptimizeSawsInput
                                            {
                                                PlanNo = sawFileContentPlanNo,
                                                Wono = sawFileContentWono
                                            });
                                            // A null list again leads straight to creating the
                                            // record.
                                            if (items != null)
                                            {
                                                if (items.Items.Any())
                                                {
                                                    // The match compares the parameter text exactly.
                                                    OptimizeSawWithNavigationPropertiesDto itemFirst = items.Items.ToList().FirstOrDefault(c => c.OptimizeSaw.OptimizeParameter == queueDto.ImportPartOptParams);
                                                    if (itemFirst != null)
                                                    {
                                                        // Only the first match is removed before the new
                                                        // record is added.
                                                        await optimizeSawsAppService.DeleteAsync(itemFirst.OptimizeSaw.Id);
                                                    }
                                                }
                                            }

                                            // This is the only store on the path where
                                            // IsSaveSawFile is off.
                                            await optimizeSawsAppService.CreateAsync(optimizeSawCreateDto);
                                        }
                                    }
                                }
                            }
                        }

                        // Splitting happens after the contents were stored above. The stored
                        // SawContent is the unsplit file read before this point.
                        if (productionBatchViewModel != null && workOrderDto != null)
                        {
                            // 按工单进行优化，则需要处理每个工单自己的优化参数
                            if (workOrderDto.IsMoreOptimizeParameter)
                            {
                                // 需要将保存的锯切文件中将每个工单的优化参数拆分出来
                                await SplitSawSettingFile(sawFile, queueDto.Wono, queueDto.OpCode, queueDto.ImportPartOptParams, false);
                                // 拆分后删除原锯计文件
                                if (File.Exists(sawFile))
                                {
                                    // Only the multi-parameter case deletes the source. The
                                    // single-parameter case below keeps it so that it can be
                                    // moved.
                                    File.Delete(sawFile);
                                }
                            }
                            else
                            {
                                // 需要将保存的锯切文件中将每个工单的订单拆分出来
                                await SplitSawSettingFile(sawFile, queueDto.Wono, queueDto.OpCode, queueDto.ImportPartOptParams, false);

                                // None leaves the split source file where the optimizer exported
                                // it.
                                if (optimizeSetting.OptimizedSawFolder != OptimizedSawFolder.Not)
                                {
                                    // 移动到订单对应的文件夹中
                                    string strFolder = Path.GetDirectoryName(sawFile);
                                    // The folder name is taken from queueDto.OpCode; the variable
                                    // only holds that value.
                                    string strWonoOrCwono = queueDto.OpCode;
                                    // The folder name depends on the setting: Boarder uses the
                                    // OpCode alone, any other value uses PlanNo and OpCode joined
                                    // by an underscore. With PlanNo "P01" and OpCode "W7" that
                                    // gives "P01_W7" or just "W7", created beside the saw file.
                                    string strPath = Path.Combine(strFolder, optimizeSetting.OptimizedSawFolder == OptimizedSawFolder.AccordingOperation ? strWonoOrCwono : queueDto.PlanNo + "_" + strWonoOrCwono);
                                    // Both branches of this check build the same destination path
                                    // and differ only in whether the folder is created first.
                                    if (Directory.Exists(strPath))
                                    {
                                        // Only the base name is kept and the extension is forced
                                        // to .saw. For example, a source named A1.SAW ends up as
                                        // A1.saw inside strPath.
                                        string strNewSawFile = Path.Combine(strPath, Path.GetFileNameWithoutExtension(sawFile) + ".saw");

                                        // File.Move on .NET Framework throws if the destination
                                        // already exists, so an older file of the same name is
                                        // deleted first; the newest saw file always wins.
                                        if (File.Exists(strNewSawFile))
                                        {
                                            // The delete and the move are two separate steps. If
                                            // the move fails, the older file is already gone and
                                            // the source stays in the export folder.
                                            File.Delete(strNewSawFile);
                                        }

                                        // Nothing is renamed apart from the extension, so two
                                        // sources with the same base name replace each other in
                                        // this folder.
                                        File.Move(sawFile, strNewSawFile);
                                    }
                                    else
                                    {
                                        // The folder is created only when missing. The
                                        // delete-then-move steps below mirror the branch above, so
                                        // both paths end with the file in strPath.
                                        Directory.CreateDirectory(strPath);

                                        // The path is built only after the folder exists, the same
                                        // way as in the branch above.
                                        string strNewSawFile = Path.Combine(strPath, Path.GetFileNameWithoutExtension(sawFile) + ".saw");

                                        // A newly created folder normally holds no such file, but
                                        // the check is kept for the same delete-then-move order.
                                        if (File.Exists(strNewSawFile))
                                        {
                                            // This removes an older file so the move below can
                                            // take its name.
                                            File.Delete(strNewSawFile);
                                        }

                                        // After this move, sawFile no longer exists at its export
                                        // location.
                                        File.Move(sawFile, strNewSawFile);
                                    }
                                }
                            }
                        }

                        // This is the only point where the status becomes Success. Any exception
                        // thrown above prevents it.
                        queueStatusMsg = "Success";
                        // Only the success report passes the true flag together with the work
                        // order and batch setting objects.
                        await ReportOptimizeResult(optimizeSettingAppService
                            , optimizeLogAppService, optimizeQueueAppService,
                            objectMapper,
                            productionSolutionAppService,
                            optimizeSetting,
                            optimizeSettingUpdateDto,
                            logDto, result.Message,
                            queueStatusMsg,
                            username,
                            productionBatchViewModel,
                            productionSolutionViewModel,
                            queueDto, productionBatchAppService, true, engineerProductionBatchViewModel, engineerProductionBatchesAppService,
                            workOrderDto, engineerWorkOrderDto, batchSettingDto);
                        // This return ends the success path, so none of the failure reports below
                        // can run after a success report.
                        return;

                    }
                }
                else
                {
                    // A failed optimization is marked Warning on result, while its queue status
                    // stays "Failure".
                    result.ResultType = OperationResultType.Warning;
                    // The optimizer's message is placed into the localized text through its format
                    // placeholder.
                    result.Message = string.Format(L["Optimization::FailedToOptimizeData"], optResult.Message);
                    // After a failed optimization every file in the export folder is deleted, not
                    // only this run's files, so partial results cannot be picked up later.
                    var dicList = FileHelper.GetAllFile(exportPath, "*.*");
                    // Each key is passed to DeleteFile as a file path; the values are not used.
                    foreach (KeyValuePair<string, string> kp in dicList)
                    {
                        // Deleting runs before the report, so the logged failure describes a
                        // folder that has already been emptied.
                        FileHelper.DeleteFile(kp.Key, false);
                    }
                    // This failure report passes batchSettingDto while the other failure reports
                    // pass null.
                    await ReportOptimizeResult(optimizeSettingAppService, optimizeLogAppService,
                        optimizeQueueAppService,
                        objectMapper,
                        productionSolutionAppService,
                        optimizeSetting,
                        optimizeSettingUpdateDto,
                        logDto, result.Message,
                        queueStatusMsg,
                        username,
                        productionBatchViewModel,
                        productionSolutionViewModel,
                        queueDto, productionBatchAppService, false, engineerProductionBatchViewModel, engineerProductionBatchesAppService,
                        null, null, batchSettingDto);
                    // Unlike the other failure paths, the message here is not cut to 3900
                    // characters, because it is built with string.Format directly before the
                    // report.
                    return;
                }
            }
            else
            {
                // A missing export folder is reported as a warning with the Failure status, and no
                // files are checked.
                result.ResultType = OperationResultType.Warning;
                // The localized text is used without format arguments, so the configured
                // exportPath is not part of the message.
                result.Message = L["Optimization::Settheoptimizedsoftwareexportpath"];
                // The length check is repeated here, although this message comes from a single
                // localized lookup.
                if (result.Message.Length > 4000)
                {
                    result.Message = result.Message.Substring(0, 3900);
                }
                // As on the other failure paths, the false flag and null work order objects are
                // passed.
                await ReportOptimizeResult(optimizeSettingAppService
                    , optimizeLogAppService,
                        optimizeQueueAppService,
                        objectMapper,
                        productionSolutionAppService,
                        optimizeSetting,
                        optimizeSettingUpdateDto,
                        logDto, result.Message,
                        queueStatusMsg,
                        username,
                        productionBatchViewModel,
                        productionSolutionViewModel,
                        queueDto, productionBatchAppService, false, engineerProductionBatchViewModel, engineerProductionBatchesAppService,
                        null, null, null);
                // This return keeps the rule that each path ends with exactly one report.
                return;
            }
        }
    }
}
