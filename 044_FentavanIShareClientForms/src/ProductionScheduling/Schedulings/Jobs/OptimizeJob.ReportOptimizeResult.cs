/*
 * Reports the outcome of one automatic optimization run taken from the optimize queue. It frees
 * the optimize setting, then updates the production solution, production batch and engineer batch
 * passed in, and finally writes a log entry and deletes the queue entry. A successful production
 * batch may also have its result confirmed for the work order. In that case the saw content is
 * written to a .saw file, a standard-part CSV export is pulled through the report output service,
 * and both files go to the workpiece fill view. Each view model or work-order argument left null
 * skips its part of the work.
 */
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSaws;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Report.StimulsoftReports.Dto;
using Quartz;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob: IJob
    {
        /// <summary>
        /// Called with IsSucess true after a successful run, or false with errorMsg set. The steps
        /// run in a fixed order with no catch, so an exception from any update, lookup or file step
        /// propagates and skips the log creation and queue deletion at the end.
        /// </summary>
        private async Task ReportOptimizeResult(IOptimizeSettingAppService optimizeSettingAppService, 
            IOptimizeLogAppService optimizeLogAppService,
             IOptimizeQueueAppService optimizeQueueAppService,
             IObjectMapper objectMapper,
             IProductionSolutionAppService productionSolutionAppService,
             OptimizeSettingDto optimizeSetting,
             OptimizeSettingUpdateDto optimizeSettingUpdateDto, 
             OptimizeLogDto logDto,
             string errorMsg, string UpdateStatus, string username,
             ProductionBatchViewModel productionBatchViewModel,
             ProductionSolutionViewModel productionSolutionViewModel,
             OptimizeQueueDto queueDto,
             IProductionBatchAppService productionBatchAppService,
             bool IsSucess = false,
             EngineerProductionBatchViewModel engineerProductionBatchViewModel = null,
            IEngineerProductionBatchesAppService engineerProductionBatchesAppService = null,
            WorkOrderDto workOrder = null,
            EngineerWorkOrderDto engineerWorkOrderDto = null,
            BatchSettingDto batchSettingDto = null
            )
        {
            // The log records the queue entry's plan, work order, optimize parameters and IP
            // address, plus the caller's status text and user name. CreationTime is taken here,
            // before the updates below, although the record is only saved at the end.
            logDto = new OptimizeLogDto()
            {
                CreationTime = DateTime.Now,
                ExceptionMsg = errorMsg,
                PlanNo = queueDto.PlanNo,
                Wono = queueDto.Wono,
                ImportPartOptParams = queueDto.ImportPartOptParams,
                ImportPartSawParams = queueDto.ImportPartSawParams,
                UpdateStatus = UpdateStatus,
                OptimizationType = OptimizationType.Automatic,
                Handle = username,
                IPAddress = queueDto.IpAddress,
            };
            // Mapped now so the create DTO holds this snapshot; it is sent by
            // optimizeLogAppService.CreateAsync only after all other updates.
            var optimizeLogCreateDto = objectMapper.Map<OptimizeLogDto, OptimizeLogCreateDto>(logDto);
            // The setting is freed before anything else, so it returns to Free even if a later
            // step throws.
            optimizeSetting.SettingStatus = SettingStatus.Free;
            optimizeSettingUpdateDto = objectMapper.Map<OptimizeSettingDto, OptimizeSettingUpdateDto>(optimizeSetting);
            await optimizeSettingAppService.UpdateAsync(optimizeSetting.Id, optimizeSettingUpdateDto);

            // Success moves the solution to Optimizing and failure moves it back to Create, with
            // OptimizeStatus set by casting the raw values 2 and 1. The whole view model is then
            // mapped and saved, so any other changes it carries are saved as well.
            if (productionSolutionViewModel != null)
            {
                if (IsSucess)
                {
                    productionSolutionViewModel.SolutionStatus = SolutionStatusType.Optimizing;
                    productionSolutionViewModel.OptimizeStatus = (OptimizeStatus)2;
                }
                else
                {
                    productionSolutionViewModel.SolutionStatus = SolutionStatusType.Create;
                    productionSolutionViewModel.OptimizeStatus = (OptimizeStatus)1;
                }
                var productionSolutionUpdateDto = objectMapper.Map<ProductionSolutionViewModel, ProductionSolutionUpdateDto>(productionSolutionViewModel);

                await productionSolutionAppService.UpdateAsync(productionSolutionViewModel.Id, productionSolutionUpdateDto);
            }
            if (productionBatchViewModel != null)
            {
                if (IsSucess)
                {
                    // Success is recorded against the queue's work order number, the batch's plan
                    // number and the optimize parameters imported for this run.
                    await productionBatchAppService.UpdateProductBatchOptimizeStatusAsync(new UpdateProductionBatchOptimizeStatusInput()
                    {
                        Wono = queueDto.Wono,
                        PlanNo = productionBatchViewModel.PlanNo,
                        IsSucess = true,
                        OptimizeParameter = queueDto.ImportPartOptParams
                    });
                    // The confirm-and-export path below needs both the work order and the batch
                    // settings; when either is null, only the status update above happens.
                    if (workOrder != null)
                    {
                        if (batchSettingDto != null)
                        {
                            // Work orders with more than one optimize parameter are confirmed
                            // here. The else branch handles the rest by reading saw content
                            // already stored for this run.
                            if (workOrder.IsMoreOptimizeParameter)
                            {
                                // The setting's text is parsed as an enum member name; a null or
                                // unknown name makes Enum.Parse throw, which aborts the method
                                // before logging.
                                var confirmType = (ConfirmMorenOptimizeParameterResultType)Enum.Parse(typeof(ConfirmMorenOptimizeParameterResultType), batchSettingDto.ConfirmMorenOptimizeParameterResult);
                                // With EnoughSettingPaintingPre nothing is confirmed or exported
                                // in this branch.
                                if (confirmType != ConfirmMorenOptimizeParameterResultType.EnoughSettingPaintingPre )
                                {
                                    // Lists up to 999 queue entries for the same work order and
                                    // plan, then drops the current one, so confirmation happens
                                    // only when this run is the last one pending. Example: with
                                    // entries A (this run) and B, B remains and nothing is
                                    // confirmed. When B later reports, A was already deleted at
                                    // the end of its own call, so the filtered list is empty and B
                                    // confirms.
                                    var workOrderQueues = await optimizeQueueAppService.GetListAsync(new GetOptimizeQueuesInput() { Wono = workOrder.Wono, PlanNo = workOrder.PlanNo, MaxResultCount = 999, });
                                    List<OptimizeQueueDto> optimizeQueueDtos = null;
                                    // A null or empty page leaves the list null, which the check
                                    // below treats the same as having no other entries.
                                    if (workOrderQueues.Items != null && workOrderQueues.Items.Any())
                                    {
                                        optimizeQueueDtos = workOrderQueues.Items.ToList();
                                    }
                                    optimizeQueueDtos = optimizeQueueDtos?.Where(c => c.Id != queueDto.Id).ToList();
                                    if (optimizeQueueDtos == null || !optimizeQueueDtos.Any())
                                    {
                                        // The confirmation is flagged as automatic and carries the
                                        // parsed confirm type; IsSettingFilter is set only when
                                        // the batch setting has a non-blank Yield.
                                        var confirmOptimizeResultDto = new ConfirmOptimizeResultDto();
                                        confirmOptimizeResultDto.wono = workOrder.Wono;
                                        confirmOptimizeResultDto.planNo = workOrder.PlanNo;
                                        confirmOptimizeResultDto.IsAutomatic = true;
                                        confirmOptimizeResultDto.confirmMorenOptimizeParameterResult = confirmType;
                                        if (!string.IsNullOrWhiteSpace(batchSettingDto.Yield))
                                        {
                                            confirmOptimizeResultDto.IsSettingFilter = true;
                                        }
                                        var tdto = await productionBatchAppService.ConfirmOptimizeResultAsync(confirmOptimizeResultDto);
                                        
                                        // A null result skips writing and exporting; the remaining
                                        // engineer update, log creation and queue deletion still
                                        // run.
                                        if (tdto != null)
                                        {
                                            var path = batchSettingDto.SaveSawPath;
                                            // The saw file is written only when SaveSawPath is
                                            // set and the directory exists. If the directory is
                                            // missing, the saw file and export are skipped and the
                                            // method continues to the remaining updates.
                                            if (!string.IsNullOrWhiteSpace(path) && Directory.Exists(path))
                                            {
                                                // The file is named after the work order, e.g. work
                                                // order W1 gives W1.saw inside SaveSawPath;
                                                // FileMode.Create overwrites an existing file of
                                                // that name.
                                                var fileName = workOrder.Wono;
                                                var filePath = Path.Combine(path, fileName + ".saw");
                                                using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
                                                {
                                                    // The saw content is written in GB2312 followed by a
                                                    // line terminator from WriteLine; closing the writer
                                                    // flushes it before the stream is disposed.
                                                    StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
                                                    sw.WriteLine(tdto.SawContent);
                                                    sw.Close();

                                                }
                                               
                                                // The standard-part export runs only for settings
                                                // flagged IsStandarPart, and only once the saw file
                                                // exists on disk.
                                                if (optimizeSetting.IsStandarPart && File.Exists(filePath))
                                                {
                                                    // The output directory comes from the first report
                                                    // output registered under code OutputStandardPart
                                                    // and from that entry's first child. Without either
                                                    // of them, nothing is exported.
                                                    var reportOutputListDto = await _reportOutputAppServiceAll.GetListAsync(new GetReportOutputFileInput() { Code = "OutputStandardPart" });
                                                    if (reportOutputListDto.Items != null && reportOutputListDto.Items.Any()){

                                                    var outPutone = reportOutputListDto.Items.FirstOrDefault();
                                                        var children = await _reportOutputAppServiceAll.GetChildsAsync(outPutone.Id);
                                                        var outLis = children.FirstOrDefault();
                                                        if (outLis != null)
                                                        {
                                                            var filePathDirectory = outLis.OutputPath;
                                                            var csvFile = Path.Combine(filePathDirectory, "OutputStandardPart.csv");
                                                            if (Directory.Exists(filePathDirectory))
                                                            {
                                                                // Any leftover archive is deleted first because the
                                                                // FileStream below uses FileMode.CreateNew, which
                                                                // throws when the file already exists.
                                                                var zip = Path.Combine(filePathDirectory, "OutputStandardPart.zip");
                                                                if (File.Exists(zip))
                                                                {
                                                                    File.Delete(zip);
                                                                }
                                                                // The report service generates the
                                                                // OutputStandardPart file and returns a token. The
                                                                // file's bytes are then fetched by that token and
                                                                // written out as the zip archive.
                                                                var helper = await _reportOutputAppServiceAll.OutputFileAsync("OutputStandardPart", "1");
                                                                if (helper != null)
                                                                {
                                                                    byte[] bs = null;
                                                                    bs = await _reportOutputAppServiceAll.GetFileStreamAsync(helper.FileToken);
                                                                    FileStream fs;
                                                                    fs = new FileStream(zip, FileMode.CreateNew, FileAccess.Write);
                                                                    fs.Write(bs, 0, bs.Length);
                                                                    fs.Close();
                                                                    // The archive is extracted into the output directory
                                                                    // and deleted only when ZipHelper.UnZipFile reports
                                                                    // success; otherwise it stays until the next run
                                                                    // deletes it above.
                                                                    if (ZipHelper.UnZipFile(zip, filePathDirectory))
                                                                    {
                                                                        if (File.Exists(zip))
                                                                        {
                                                                            File.Delete(zip);
                                                                        }
                                                                    }
                                                                    // The import needs the extracted CSV. The CSV is
                                                                    // imported first, then the saw file written above.
                                                                    // SaveFile2 then receives that saw file and a target
                                                                    // path built from the FillSawSavePath setting and
                                                                    // the queue's work order, e.g.
                                                                    // FillSawSavePath/W1.saw.
                                                                    if (File.Exists(csvFile)){
                                                                        await _workPieceFillView.ImportCsv(csvFile);
                                                                        await _workPieceFillView.ImportSaw(filePath);
                                                                        var saveSawpath = Path.Combine(_yaml["FillSawSavePath"], queueDto.Wono + ".saw");
                                                                        await _workPieceFillView.SaveFile2(filePath, saveSawpath,queueDto.Wono);
                                                                    }
                                                                }

                                                            }

                                                        }

                                                    }
                                                }

                                            }

                                        }

                                    }

                                }

                            }
                            else
                            {
                                // Work orders without multiple optimize parameters get no
                                // confirmation. For standard-part settings, the saw content is
                                // read from the stored optimize saw that matches this run's plan,
                                // work order and optimize parameters.
                                if (optimizeSetting.IsStandarPart)
                                {
                                    var optimizeSaw = await _optimizeSawsAppServiceAll.GetOptimizeSawByConfirmOptimizeResultAsync( new GetOptimizeSawsInput()
                                    {
                                        PlanNo = queueDto.PlanNo,
                                        Wono = queueDto.Wono,
                                        OptimizeParameter = queueDto.ImportPartOptParams,

                                    });
                                    // Without stored saw content there is nothing to export, so
                                    // this branch ends.
                                    if (optimizeSaw != null && !string.IsNullOrWhiteSpace(optimizeSaw.SawContent))
                                    {
                                        
                                        // Same output lookup as in the confirmed branch: first
                                        // OutputStandardPart entry, then its first child's output
                                        // path.
                                        var reportOutputListDto = await _reportOutputAppServiceAll.GetListAsync(new GetReportOutputFileInput() { Code = "OutputStandardPart" });
                                        if (reportOutputListDto.Items != null && reportOutputListDto.Items.Any())
                                        {

                                            var outPutone = reportOutputListDto.Items.FirstOrDefault();
                                            var children = await _reportOutputAppServiceAll.GetChildsAsync(outPutone.Id);
                                            var outLis = children.FirstOrDefault();
                                            if (outLis != null)
                                            {
                                                var filePathDirectory = outLis.OutputPath;
                                                var csvFile = Path.Combine(filePathDirectory, "OutputStandardPart.csv");
                                                if (Directory.Exists(filePathDirectory))
                                                {
                                                    // As above, the old archive is deleted first because
                                                    // CreateNew refuses an existing file.
                                                    var zip = Path.Combine(filePathDirectory, "OutputStandardPart.zip");
                                                    if (File.Exists(zip))
                                                    {
                                                        File.Delete(zip);
                                                    }
                                                    var helper = await _reportOutputAppServiceAll.OutputFileAsync("OutputStandardPart", "1");
                                                    if (helper != null)
                                                    {
                                                        byte[] bs = null;
                                                        bs = await _reportOutputAppServiceAll.GetFileStreamAsync(helper.FileToken);
                                                        FileStream fs;
                                                        fs = new FileStream(zip, FileMode.CreateNew, FileAccess.Write);
                                                        fs.Write(bs, 0, bs.Length);
                                                        fs.Close();
                                                        // The old CSV is removed before extraction, so the
                                                        // check below passes only if the archive just
                                                        // extracted contains it.
                                                        if (File.Exists(csvFile))
                                                        {
                                                            File.Delete(csvFile);
                                                        }
                                                        if (ZipHelper.UnZipFile(zip, filePathDirectory))
                                                        {
                                                            if (File.Exists(zip))
                                                            {
                                                                File.Delete(zip);
                                                            }
                                                        }
                                                        if (File.Exists(csvFile))
                                                        {
                                                            // Here the saw file is written next to the CSV in
                                                            // the report output directory rather than in
                                                            // SaveSawPath, and only after the CSV is known to
                                                            // exist.
                                                            var filePath = Path.Combine(filePathDirectory, queueDto.Wono + ".saw");
                                                            using (var fs1 = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
                                                            {
                                                                StreamWriter sw = new StreamWriter(fs1, Encoding.GetEncoding("gb2312"));
                                                                sw.WriteLine(optimizeSaw.SawContent);
                                                                sw.Close();

                                                            }
                                                            // The import order matches the confirmed branch:
                                                            // CSV, then saw file, then SaveFile2 to the
                                                            // FillSawSavePath target.
                                                            var saveSawpath = Path.Combine(_yaml["FillSawSavePath"], queueDto.Wono + ".saw");
                                                            await _workPieceFillView.ImportCsv(csvFile);
                                                            await _workPieceFillView.ImportSaw(filePath);
                                                            await _workPieceFillView.SaveFile2(filePath, saveSawpath, queueDto.Wono);
                                                        }
                                                    }

                                                }

                                            }

                                        }

                                    }

                                }

                            }

                        }

                    }


                }
                else
                {
                    // On failure, IsSettingFilter is true only when the work order has multiple
                    // optimize parameters and the batch setting has a non-blank Yield. For
                    // example, a single-parameter work order always sends false.
                    bool moreOptimize = false;
                    if (workOrder!= null && workOrder.IsMoreOptimizeParameter && batchSettingDto != null && !string.IsNullOrWhiteSpace(batchSettingDto.Yield))
                    {
                        moreOptimize = true;
                    }
                    // The failure status carries errorMsg as the optimize message, together with
                    // the imported optimize parameters.
                    await productionBatchAppService.UpdateProductBatchOptimizeStatusAsync(new UpdateProductionBatchOptimizeStatusInput()
                    {
                        Wono = queueDto.Wono,
                        PlanNo = productionBatchViewModel.PlanNo,
                        IsSucess = false,
                        OptimizeMsg = errorMsg,
                        OptimizeParameter = queueDto.ImportPartOptParams,
                        IsSettingFilter = moreOptimize,
                    });
                }
            }


            // Engineer batches are updated by their plan number and the queue's work order;
            // success sends an empty message and failure sends errorMsg.
            // engineerProductionBatchesAppService must be supplied whenever this view model is.
            if (engineerProductionBatchViewModel != null)
            {
                engineerProductionBatchViewModel.IsOptimize = true;
                if (IsSucess)
                {
                    await engineerProductionBatchesAppService.UpdateEngineerProductBatchOptimizeStatusAsync(new UpdateEngineerProductionBatchOptimizeStatusInput { IsSucess = true,PlanNo = engineerProductionBatchViewModel.PlanNo, Wono = queueDto.Wono,OptimizeMsg = "" });
                }
                else
                {
                    await engineerProductionBatchesAppService.UpdateEngineerProductBatchOptimizeStatusAsync(new UpdateEngineerProductionBatchOptimizeStatusInput { IsSucess = false, PlanNo = engineerProductionBatchViewModel.PlanNo, Wono = queueDto.Wono, OptimizeMsg = errorMsg });
                }
            }
            

            // The log is saved and the queue entry removed last, so both happen only if every step
            // above completed. Removing the entry lets a later run for the same work order see
            // itself as the last one pending.
            await optimizeLogAppService.CreateAsync(optimizeLogCreateDto);
            await optimizeQueueAppService.DeleteAsync(queueDto.Id);

        }



    }
}
