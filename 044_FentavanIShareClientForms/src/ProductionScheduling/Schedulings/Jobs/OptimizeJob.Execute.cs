/*
 * Runs one optimization pass each time the job fires. It claims the first free, enabled optimize
 * setting for the job's IP, marks it Busy, and takes the oldest waiting queue entry for that IP.
 * It exports the plan or work order as a zip, unpacks it, turns the template CSV into an import
 * CSV and copies that into the CR optimizer's import folder. It then imports stock, runs the
 * optimizer and passes the results to Optimize. Failed checks call ReportOptimizeResult and
 * return; exceptions reach the catch block, which frees the setting, logs the failure and deletes
 * the queue entry.
 */
using Fentavan.SplitOrder.Settings;
using Fentavan.Utility.Extensions;
using ELTATO.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.SplitSawSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills;
using Fentavan.SplitOrder.Factorys;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeSaws;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.StimulsoftReports.Dto;
using ELTATO.DataTransform.Optimize;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using Fentavan.Utility.Data;
using Fentavan.Warehouse.Storehouse;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using System.IO;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using ELTATO.Utility;
using Volo.Abp.Threading;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;
using Quartz;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Microsoft.Extensions.Logging;
using Volo.Abp.Data;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System.Security.Permissions;
using Volo.Abp.MultiTenancy;
using Fentavan.IShare.Client.Core.Logs;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// Quartz calls this on each firing. All the work runs inside one try block: a failed check
        /// sets result, calls ReportOptimizeResult and returns, while anything thrown becomes a
        /// failure log and a removed queue entry in the catch block.
        /// </summary>
        public async System.Threading.Tasks.Task Execute(IJobExecutionContext context)
        {
            // These services and the caller's IP and user name are declared before the try so the
            // catch block can still free the setting, update the plan and write the failure log
            // when an exception is thrown after they were read.
            IOptimizeSettingAppService _optimizeSettingApp = null;
            IOptimizeQueueAppService _optimizeQueueAppService = null;
            IObjectMapper _objectMapper = null;
            IProductionSolutionAppService _productionSolutionAppService = null;
            IOptimizeLogAppService _optimizeLogAppService = null;
            string _ipAddress = string.Empty;
            string _userName = string.Empty;

            // Starts as NoChanged. Each failed check overwrites ResultType and Message before
            // reporting, and later the objects returned by ImportMaterialStock and
            // OptimizeCreateAsync replace it entirely.
            Fentavan.Utility.Data.OperationResult result = new Fentavan.Utility.Data.OperationResult(Fentavan.Utility.Data.OperationResultType.NoChanged);

            // At most one of these plan views is filled per run. productionSolutionViewModel is
            // for a Solution entry, productionBatchViewModel for a product-order Workorder, and
            // engineerBatchViewModel for an engineering Workorder. A MaterialCalculation entry
            // fills none, so its reports carry null views.
            ProductionSolutionViewModel productionSolutionViewModel = null;
            ProductionBatchViewModel productionBatchViewModel = null;
            OptimizeQueueDto optimizeQueueDto = null;

            Fentavan.ProductionScheduling.OptimizeSettings.OptimizeSettingDto optimizesetting = null;

            EngineerProductionBatchViewModel engineerBatchViewModel = null;
            // The catch below checks optimizeQueueDto, optimizesetting and the solution and batch
            // view models for null, because an exception can be thrown before a queue entry and
            // setting are picked up.
            try
            {
                // Each service is looked up by a fixed key and cast with as. A missing key or an
                // object of another type ends in an exception that lands in the catch block,
                // either at the lookup or at first use. Names assigned here without a local
                // declaration, such as _splitSawSettingsAppService, are class members, so their
                // values stay on the instance after this call and the class's other methods can
                // read them.
                _splitSawSettingsAppService = context.JobDetail.JobDataMap["ISplitSawSettingsAppService"] as ISplitSawSettingsAppService;
                _optimizeSettingApp = context.JobDetail.JobDataMap["IOptimizeSettingAppService"] as IOptimizeSettingAppService;
                _optimizeQueueAppService = context.JobDetail.JobDataMap["IOptimizeQueueAppService"] as IOptimizeQueueAppService;
                _objectMapper = context.JobDetail.JobDataMap["IObjectMapper"] as IObjectMapper;
                _productionSolutionAppService = context.JobDetail.JobDataMap["IProductionSolutionAppService"] as IProductionSolutionAppService;
                IPartOptParamsAppService _partOptParamsAppService = context.JobDetail.JobDataMap["IPartOptParamsAppService"] as IPartOptParamsAppService;
                IPartSawParamsAppService _partSawParamsAppService = context.JobDetail.JobDataMap["IPartSawParamsAppService"] as IPartSawParamsAppService;
                IWorkOrderDetailAppService _workOrderDetailAppService = context.JobDetail.JobDataMap["IWorkOrderDetailAppService"] as IWorkOrderDetailAppService;
                _productionBatchAppService = context.JobDetail.JobDataMap["IProductionBatchAppService"] as IProductionBatchAppService;
                IWorkOrderAppService _workOrderAppService = context.JobDetail.JobDataMap["IWorkOrderAppService"] as IWorkOrderAppService;
                ISplitOrderSettingsAppService _splitOrderSettingsAppService = context.JobDetail.JobDataMap["ISplitOrderSettingsAppService"] as ISplitOrderSettingsAppService;
                IImportFileSettingDetailAppService _importFileSettingDetailAppService = context.JobDetail.JobDataMap["IImportFileSettingDetailAppService"] as IImportFileSettingDetailAppService;
                IImportFileSettingAppService _importFileSettingAppService = context.JobDetail.JobDataMap["IImportFileSettingAppService"] as IImportFileSettingAppService;
                _optimizeLogAppService = context.JobDetail.JobDataMap["IOptimizeLogAppService"] as IOptimizeLogAppService;
                _storehouseAppService = context.JobDetail.JobDataMap["IStorehouseAppService"] as IStorehouseAppService;
                _engineerOptimizeSawPictureBrowsesAppService = context.JobDetail.JobDataMap["IEngineerOptimizeSawPictureBrowsesAppService"] as IEngineerOptimizeSawPictureBrowsesAppService;
                _optimizeSawPictureBrowseAppService = context.JobDetail.JobDataMap["IOptimizeSawPictureBrowseAppService"] as IOptimizeSawPictureBrowseAppService;
                IReportOutputAppService _reportOutputAppService = context.JobDetail.JobDataMap["IReportOutputAppService"] as IReportOutputAppService;
                IOptimizeBatchBrowseAppService _optimizeBatchBrowseAppService = context.JobDetail.JobDataMap["IOptimizeBatchBrowseAppService"] as IOptimizeBatchBrowseAppService;
                IOptimizeSawsAppService _optimizeSawsAppService = context.JobDetail.JobDataMap["IOptimizeSawsAppService"] as IOptimizeSawsAppService;
                _operationAppService = context.JobDetail.JobDataMap["IOperationAppService"] as IOperationAppService;
                _logFile = context.JobDetail.JobDataMap["ILogFile"] as ILogFile;
                IEngineerOptimizeBoardsAppService _engineerOptimizeBoardsAppService = context.JobDetail.JobDataMap["IEngineerOptimizeBoardsAppService"] as IEngineerOptimizeBoardsAppService;
                IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService = context.JobDetail.JobDataMap["IEngineeringOrderSettingsAppService"] as IEngineeringOrderSettingsAppService;
                IEngineerWorkOrdersAppService _engineerWorkOrdersAppService = context.JobDetail.JobDataMap["IEngineerWorkOrdersAppService"] as IEngineerWorkOrdersAppService;
                IEngineerProductionBatchesAppService _engineerProductionBatchesAppService = context.JobDetail.JobDataMap["IEngineerProductionBatchesAppService"] as IEngineerProductionBatchesAppService;
                IProductionSchedulingSettingAppService _productionSchedulingSettingAppService = context.JobDetail.JobDataMap["IProductionSchedulingSettingAppService"] as IProductionSchedulingSettingAppService;
                IMaterialAppService _materialAppService = context.JobDetail.JobDataMap["IMaterialAppService"] as IMaterialAppService;
                IBoardAppService _boardAppService = context.JobDetail.JobDataMap["IBoardAppService"] as IBoardAppService;
                _workPieceFillView = context.JobDetail.JobDataMap["WorkPieceFillView"] as WorkPieceFillView;
                ILocalizationConfiguration L = context.JobDetail.JobDataMap["ILocalizationConfiguration"] as ILocalizationConfiguration;
                IProductionSolutionBatchBrowsesAppService _productionSolutionBatchBrowsesAppService = context.JobDetail.JobDataMap["IProductionSolutionBatchBrowsesAppService"] as IProductionSolutionBatchBrowsesAppService;
                _licenseManageDto = context.JobDetail.JobDataMap["LicenseManageDto"] as LicenseManageDto;
                _optimizationService = context.JobDetail.JobDataMap["IOptimizationService"] as IOptimizationService;
                _materialCalculationDealCRoptimizeService = context.JobDetail.JobDataMap["IMaterialCalculationDealCRoptimizeService"] as IMaterialCalculationDealCRoptimizeService;
                _factoryAppService = context.JobDetail.JobDataMap["IFactoryAppService"] as IFactoryAppService;
                // The IP entry is converted with ToString, so a null entry throws here into the
                // catch block; an empty string is handled by the return below.
                _ipAddress = context.JobDetail.JobDataMap["ipAddress"].ToString();
                _userName = context.JobDetail.JobDataMap["UserName"] as string;

                #region 设置为全局变量
                // Some locals are also copied into members with the All suffix, and L is copied
                // into _local; this method itself keeps passing the locals to the helpers it
                // calls.
                _optimizeSawsAppServiceAll = _optimizeSawsAppService;
                _reportOutputAppServiceAll = _reportOutputAppService;
                _engineerProductionBatchesAll = _engineerProductionBatchesAppService;
                _boardAppServiceAll = _boardAppService;
                _local = L;
                _objectMapperAll=_objectMapper;
                #endregion
                // The hook runs before the IP check, so it fires on every execution, including
                // runs that stop at once for an empty IP.
                if (ExecuteEventAction != null)
                {
                    ExecuteEventAction.Invoke(_optimizeSettingApp);
                }

                // With no IP nothing has been claimed yet, so the job returns without touching any
                // setting, queue entry or log.
                if (string.IsNullOrEmpty(_ipAddress))
                {
                    return;
                }
                OptimizeLogDto logDto = null;
                WorkOrderDto workOrderDto = null;
                EngineerWorkOrderDto engineerWorkOrderDto = null;

                #region 取优化设置队列
                // The service is asked for up to 999 enabled settings for this IP; settings beyond
                // that count are never considered.
                List<OptimizeSettingDto> optimSettingList = (await _optimizeSettingApp.GetListAsync(new GetOptimizeSettingsInput { MaxResultCount = 999, IpAddress = _ipAddress, IsEnable = true })).Items.ToList();
                // The IP, status and enable conditions are checked again on the returned items.
                // Only a setting that is Free and enabled, and whose IpAddress equals the job's IP
                // exactly, can be claimed. If none qualifies, the run ends with nothing changed.
                if (!optimSettingList.Any(x => x.IpAddress == _ipAddress && x.SettingStatus == SettingStatus.Free && x.IsEnable))
                {
                    return;
                }
                // When several settings for one IP are Free, the first in the returned order is
                // taken and the rest wait for later firings.
                optimizesetting = optimSettingList.FirstOrDefault(x => x.SettingStatus == SettingStatus.Free && x.IpAddress == _ipAddress
                && x.IsEnable);
                if (optimizesetting == null)
                {
                    return;
                }

                List<string> matId_List = new List<string>();

                //修改状态为优化中
                optimizesetting.SettingStatus = SettingStatus.Busy;
                // Busy is stored before any queue work, so another firing that reads the settings
                // after this update finds no Free setting for the IP and returns at the check
                // above. From here on, every exit has to return the setting to Free. The
                // empty-queue branch does this directly, failed checks hand this setting and DTO
                // to ReportOptimizeResult, and the catch block resets it itself.
                var optimizesettingUpdateDto = _objectMapper.Map<OptimizeSettingDto, OptimizeSettingUpdateDto>(optimizesetting);
                await _optimizeSettingApp.UpdateAsync(optimizesetting.Id, optimizesettingUpdateDto);

                #endregion

                #region 取优化队列信息
                // Up to 999 queue entries are fetched without a filter; selection by status and IP
                // happens in memory on the next line.
                List<OptimizeQueueDto> optimQueueDtoList = (await _optimizeQueueAppService.GetListAsync(
                    new GetOptimizeQueuesInput { MaxResultCount = 999 })).Items.ToList(); 
                // Only Waiting entries whose IpAddress is not blank and equals the setting's IP
                // qualify, and the one with the earliest UpdateTime wins. For example, with two
                // waiting entries on this IP, the one updated first is optimized now and the other
                // waits for a later firing.
                optimizeQueueDto = optimQueueDtoList.Where(c => c.OptimizeStatus == OptimizeStatus.Waiting && c.IpAddress == optimizesetting.IpAddress
                    && !string.IsNullOrWhiteSpace(c.IpAddress)).OrderBy(c => c.UpdateTime).FirstOrDefault();
                // With nothing queued, the setting goes back to Free through a freshly mapped DTO.
                // The run then ends without a log entry, since no plan was touched.
                if (optimizeQueueDto == null)
                {
                    optimizesetting.SettingStatus = SettingStatus.Free;
                    optimizesettingUpdateDto = _objectMapper.Map<OptimizeSettingDto, OptimizeSettingUpdateDto>(optimizesetting);
                    await _optimizeSettingApp.UpdateAsync(optimizesetting.Id, optimizesettingUpdateDto);
                    return;
                }
                #endregion

                #region 取优化脚料
                FileDto fileDto = null;
                string pathDirectory = string.Empty;
                string filepath = string.Empty;
                string csvFile_Path = string.Empty;

                // The kind string picks which report exports the data. The same report code also
                // names the template CSV that must exist in the unpacked zip; for example,
                // PSOptimization gives PSOptimization.csv. A kind other than the three handled
                // here leaves fileDto null.
                if (optimizeQueueDto.OptimizationKind == "Solution")
                {
                    var customer = await _productionSolutionAppService.GetListAsync(new GetProductionSolutionsInput { SolutionNo = optimizeQueueDto.PlanNo });
                    // Only the first matching solution is used. If none matches,
                    // productionSolutionViewModel stays null, and the catch block then skips the
                    // solution update for a "Solution" entry.
                    productionSolutionViewModel = _objectMapper.Map<IReadOnlyList<ProductionSolutionDto>, IReadOnlyList<ProductionSolutionViewModel>>(customer.Items).ToList().FirstOrDefault();
                    fileDto = await _reportOutputAppService.OutputFileAsync("PSOptimization", optimizeQueueDto.PlanNo);
                }
                else if (optimizeQueueDto.OptimizationKind == "Workorder")
                {
                    if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                    {
                        // The work order is read by Wono and the batch by PlanNo before the null
                        // check, so even the not-found report below receives the batch view model.
                        var workOrder = await _workOrderAppService.GetListAsync(new GetWorkOrdersInput { Wono = optimizeQueueDto.Wono });
                        workOrderDto = workOrder.Items.FirstOrDefault();
                        var production = await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput { PlanNo = optimizeQueueDto.PlanNo });
                        productionBatchViewModel = _objectMapper.Map<IReadOnlyList<ProductionBatchDto>, IReadOnlyList<ProductionBatchViewModel>>(production.Items).ToList().FirstOrDefault();
                        // workOrderDto must exist, because the remain-material check, folder
                        // naming and stock import further down read its OPCode and
                        // IsMoreOptimizeParameter.
                        if (workOrderDto == null)
                        {
                            string cause = "Failure";
                            result.Message = L["ProductionScheduling::WorkOrderIsNotFind"];
                            result.ResultType = OperationResultType.ImporterError;
                            // ReportOptimizeResult receives the still-Busy setting with its update
                            // DTO, the message, the cause Failure, the user, both product views
                            // and the queue entry. Every product-order failure below uses this
                            // same call shape.
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                            return;
                        }
                        // Fails the entry when IsRemainMaterialAndMoreOptimizeSettingAsync returns
                        // true for the work order's operation code.
                        if (await IsRemainMaterialAndMoreOptimizeSettingAsync(workOrderDto.OPCode, _operationAppService, _optimizeSettingApp))
                        {
                            string cause = "Failure";
                            result.Message = L["ProductionScheduling::RemainMaterialOnlyNeedSingleOptimizeSetting"];
                            result.ResultType = OperationResultType.ImporterError;
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                            return;
                        }

                        // Product-order work orders export through the WorkOrderOptimization
                        // report, keyed by Wono.
                        fileDto = await _reportOutputAppService.OutputFileAsync("WorkOrderOptimization", optimizeQueueDto.Wono);
                    }
                    else
                    {
                        //工程订单
                        var workOrder = await _engineerWorkOrdersAppService.GetEngineerWorkOrderByWoNoAsync(optimizeQueueDto.Wono);
                        // Engineering orders are looked up with their own services by Wono and
                        // PlanNo. The batch is mapped before the null check so the failure report
                        // can receive engineerBatchViewModel.
                        engineerWorkOrderDto = workOrder;
                        var productionBathc = (await _engineerProductionBatchesAppService.GetEngineerProductionBatchByPlanNoAsync(optimizeQueueDto.PlanNo));
                        engineerBatchViewModel = _objectMapper.Map<EngineerProductionBatchDto, EngineerProductionBatchViewModel>(productionBathc);

                        if (workOrder == null)
                        {
                            string cause = "Failure";
                            result.Message = L["ProductionScheduling::WorkOrderIsNotFind"];
                            result.ResultType = OperationResultType.ImporterError;
                            // Engineering failures use the same helper with null for both product
                            // views and false, and pass the engineer batch view model and service
                            // by name.
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, null, null, optimizeQueueDto, _productionBatchAppService,
                                false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                            return;
                        }
                        if (await IsRemainMaterialAndMoreOptimizeSettingAsync(engineerWorkOrderDto.OPCode, _operationAppService, _optimizeSettingApp))
                        {
                            string cause = "Failure";
                            result.Message = L["ProductionScheduling::RemainMaterialOnlyNeedSingleOptimizeSetting"];
                            result.ResultType = OperationResultType.ImporterError;
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, null, null, optimizeQueueDto, _productionBatchAppService,
                                false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                            return;
                        }
                        fileDto = await _reportOutputAppService.OutputFileAsync("EngineerWorkOrderOptimization", optimizeQueueDto.Wono);
                    }
                }
                else if (optimizeQueueDto.OptimizationKind == "MaterialCalculation")
                {
                    // MaterialCalculation exports by PlanNo, like Solution, but loads no plan
                    // entity, so its failure reports pass null views.
                    fileDto = await _reportOutputAppService.OutputFileAsync("MaterialCalculationOptimization", optimizeQueueDto.PlanNo);
                }
                #endregion

                #region 校验是否支持多个优化队列
                // Without the workstation-view permission, only one enabled optimize setting may
                // exist in total. This query has no IP filter, so two enabled settings on any
                // machines throw NoSupportMultipleOptimizeQueues, which the catch block logs. The
                // check runs after the export call, so the export has already been requested when
                // it throws.
                if (!ContainWorkStationViewPermissionAsync())
                {
                    var optimizeSetings = await _optimizeSettingApp.GetListAsync(new GetOptimizeSettingsInput { MaxResultCount = 999, IsEnable = true });
                    if (optimizeSetings.Items != null && optimizeSetings.Items.Count > 0)
                    {                    
                        var filterList = optimizeSetings.Items.ToList().Where(c => c.IsEnable)
                            .ToList();
                        if (filterList != null && filterList.Count > 1)
                        {
                            throw new Exception(L["ProductionScheduling::NoSupportMultipleOptimizeQueues"]);
                        }
                    }
                }
                #endregion

                #region 校验导入文件设置
                // Input-file codes are GUID strings stored in the scheduling settings. The branch
                // for the entry's kind turns the matching one into inputFileCode, which then
                // selects the import-file detail rows used to build the CSV.
                var schedulingSetDto = await _productionSchedulingSettingAppService.GetAsync();
                Guid inputFileCode = Guid.Empty;
                if (optimizeQueueDto.OptimizationKind == "Solution")
                {
                    // A blank or unparseable code, or a code that names no import file setting,
                    // ends the run with NoProductionSolutionInputFileCode.
                    if (string.IsNullOrWhiteSpace(schedulingSetDto.SolutionSettingDto.OptimizeSolutionInputFileCode) || !Guid.TryParse(schedulingSetDto.SolutionSettingDto.OptimizeSolutionInputFileCode, out inputFileCode))
                    {
                        string cause = "Failure";
                        result.Message = L["ProductionScheduling::NoProductionSolutionInputFileCode"];
                        result.ResultType = OperationResultType.ImporterError;
                        await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                            _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                        return;
                    }
                    inputFileCode = Guid.Parse(schedulingSetDto.SolutionSettingDto.OptimizeSolutionInputFileCode);
                    var ImportFileSetting = await _importFileSettingAppService.GetSettingAsync(inputFileCode);
                    if (ImportFileSetting == null)
                    {
                        string cause = "Failure";
                        result.Message = L["ProductionScheduling::NoProductionSolutionInputFileCode"];
                        result.ResultType = OperationResultType.ImporterError;
                        await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                            _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                        return;
                    }
                }
                else if (optimizeQueueDto.OptimizationKind == "Workorder")
                {
                    if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                    {
                        // When the batch settings ask for split saw cutting pictures, the setting
                        // must save saw files; otherwise the entry fails before any file is
                        // produced.
                        if (schedulingSetDto.BatchSettingDto.IsSplitSawCuttingPicture
                       && !optimizesetting.IsSaveSawFile
                       && optimizeQueueDto.OptimizationKind == "Workorder")
                        {
                            string cause = "Failure";
                            result.ResultType = OperationResultType.ImporterError;
                            result.Message = L["ProductionScheduling::SplitSawCuttingPictureNeedSaveSawFile"];
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                            return;
                        }
                        // The batch input-file code must be a GUID naming an existing import file
                        // setting. Blank, malformed or unknown codes end with
                        // NoProductionbatchInputFileCode.
                        if (string.IsNullOrWhiteSpace(schedulingSetDto.BatchSettingDto.OptimizeBatchInputFileCode) || !Guid.TryParse(schedulingSetDto.BatchSettingDto.OptimizeBatchInputFileCode, out inputFileCode))
                        {
                            string cause = "Failure";
                            result.Message = L["ProductionScheduling::NoProductionbatchInputFileCode"];
                            result.ResultType = OperationResultType.ImporterError;
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                            return;
                        }
                        inputFileCode = Guid.Parse(schedulingSetDto.BatchSettingDto.OptimizeBatchInputFileCode);
                        var ImportFileSetting = await _importFileSettingAppService.GetSettingAsync(inputFileCode);
                        if (ImportFileSetting == null)
                        {
                            string cause = "Failure";
                            result.Message = L["ProductionScheduling::NoProductionbatchInputFileCode"];
                            result.ResultType = OperationResultType.ImporterError;
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                            _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                            return;
                        }

                        // Docking material on a work order with several optimize parameters
                        // requires VerifyAutoConfirmOptimizeResultAsync to pass for its operation.
                        // Otherwise it throws
                        // MoreParameterOptimizeUseRemainingNeedAutoConfirmResult into the catch
                        // block.
                        if (optimizesetting.IsDockMaterial)
                        {
                            if (workOrderDto != null && workOrderDto.IsMoreOptimizeParameter)
                            {
                                var verifyResult = await VerifyAutoConfirmOptimizeResultAsync(workOrderDto.OPCode, _operationAppService, schedulingSetDto);
                                if (!verifyResult)
                                {
                                    throw new Exception(L["ProductionScheduling::MoreParameterOptimizeUseRemainingNeedAutoConfirmResult"]);
                                }
                            }
                        }

                        // Standard-part mode needs saw files to be saved and a YAML file at
                        // Contents\OffcutWorkpiecePack.yml under the application's base directory.
                        // These checks throw rather than report, so the catch block logs them and
                        // deletes the queue entry. The loaded YAML stays in the _yaml member.
                        if (optimizesetting.IsStandarPart)
                        {
                            if (workOrderDto != null)
                            {
                                if (!optimizesetting.IsSaveSawFile)
                                {
                                    throw new Exception(L["ProductionScheduling::UseStandarPartUseSaveSaw"]);
                                }

                                var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "OffcutWorkpiecePack.yml");
                                if (!File.Exists(filePath))
                                {
                                    throw new Exception(L["ProductionScheduling::NotFindStandarPartSeeting"]);
                                }

                                _yaml = new YAMLHelper(filePath);
                                // The four keys UpiCsvPosition, UpiSawPosition, ImportParameter
                                // and UpxPath must all be non-empty.
                                if (_yaml == null || string.IsNullOrEmpty(_yaml["UpiCsvPosition"]) || string.IsNullOrEmpty(_yaml["UpiSawPosition"])
                                    || string.IsNullOrEmpty(_yaml["ImportParameter"]) || string.IsNullOrEmpty(_yaml["UpxPath"]))
                                {
                                    throw new Exception(L["ProductionScheduling::NotFindStandarPartSeeting"]);
                                }
                                // An ImportParameter without an extension gets .upx appended. With
                                // UpxPath Upx and ImportParameter Std, the file checked is
                                // Upx\Std.upx, while Std.prm is checked as given.
                                if (!File.Exists(Path.Combine(_yaml["UpxPath"], _yaml["ImportParameter"] + (Path.GetExtension(_yaml["ImportParameter"]) == "" ? ".upx" : ""))))
                                {
                                    throw new Exception(L["ProductionScheduling::NotFindStandarPartSeeting"]);
                                }
                                // A missing or empty FillSawSavePath makes Directory.Exists return
                                // false, so it also ends here with NotFindStandarPartSawFilePath.
                                if (!Directory.Exists(_yaml["FillSawSavePath"]))
                                {
                                    throw new Exception(L["ProductionScheduling::NotFindStandarPartSawFilePath"]);
                                }
                            }
                        }
                    }
                    else if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.EngineeringOrder)
                    {
                        // Engineering orders take their input-file code from the engineering-order
                        // settings and validate it the same way. At the end of the branch the
                        // parsed value is copied into inputFileCode, so the detail query below
                        // uses it.
                        var splitSet = await _engineeringOrderSettingsAppService.GetAsync();
                        Guid EngineerinputFileCode = Guid.Empty;

                        if (string.IsNullOrWhiteSpace(splitSet.EngineeringBatchSettingDto.OptimizeBatchInputFileCode) || !Guid.TryParse(splitSet.EngineeringBatchSettingDto.OptimizeBatchInputFileCode, out EngineerinputFileCode))
                        {
                            string cause = "Failure";
                            result.Message = L["ProductionScheduling::NoProductionbatchInputFileCode"];
                            result.ResultType = OperationResultType.ImporterError;
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, null, null, optimizeQueueDto, _productionBatchAppService, 
                                false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                            return;
                        }
                        EngineerinputFileCode = Guid.Parse(splitSet.EngineeringBatchSettingDto.OptimizeBatchInputFileCode);
                        var ImportFileSetting = await _importFileSettingAppService.GetSettingAsync(EngineerinputFileCode);
                        if (ImportFileSetting == null)
                        {
                            string cause = "Failure";
                            result.Message = L["ProductionScheduling::NoProductionbatchInputFileCode"];
                            result.ResultType = OperationResultType.ImporterError;
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, null, null, optimizeQueueDto, _productionBatchAppService, 
                                false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                            return;
                        }
                        inputFileCode = EngineerinputFileCode;
                    }
                }
                else if (optimizeQueueDto.OptimizationKind == "MaterialCalculation")
                {
                    // This code is parsed with Guid.Parse directly, so a blank or malformed value
                    // throws and is handled by the catch block instead of ReportOptimizeResult.
                    inputFileCode = Guid.Parse(schedulingSetDto.BatchSettingDto.OptimizeMaterialCalculationInputFileCode);
                    var ImportFileSetting = await _importFileSettingAppService.GetSettingAsync(inputFileCode);
                    if (ImportFileSetting == null)
                    {
                        string cause = "Failure";
                        result.Message = L["ProductionScheduling::NoProductionbatchInputFileCode"] ;
                        result.ResultType = OperationResultType.ImporterError;
                        await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                            _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                        return;
                    } 
                }
                // Only the detail rows of the chosen import file setting are loaded, up to 999,
                // and each is taken out of its navigation wrapper. MakeNewCsvFile builds the
                // optimizer CSV from them, so an empty list fails the entry with
                // NoInputFileDetails. Product orders report with the product views, engineering
                // orders with the engineer batch view.
                var ImportFileSettingDetailDtoAndWithNavList = await _importFileSettingDetailAppService.GetListAsync(new GetImportFileSettingDetailsInput { MaxResultCount = 999, ImportFileSettingId = inputFileCode });
                var importFileSettingDetails = ImportFileSettingDetailDtoAndWithNavList.Items.Select(t => t.ImportFileSettingDetail).ToList();
                if (importFileSettingDetails.Count == 0)
                {
                    string cause = "Failure";
                    result.Message = L["ProductionScheduling::NoInputFileDetails"];
                    result.ResultType = OperationResultType.ImporterError;
                    if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                    {
                        await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                        _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                        return;
                    }
                    else if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.EngineeringOrder)
                    {
                        await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, null, null, optimizeQueueDto, _productionBatchAppService,
                                false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                        return;
                    }
                }
                // OptimizePath is the working folder for the download and unpacking below, so it
                // must already exist.
                if (!Directory.Exists(optimizesetting.OptimizePath))
                {
                    string cause = "Failure";
                    result.Message = L["ProductionScheduling::NoOptimizePath"] ;
                    result.ResultType = OperationResultType.ImporterError;
                    await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                        _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService,
                        false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                    return;
                }
                #endregion

                // fileDto is null when the kind matched none of the three handled or
                // OutputFileAsync returned no file. That case goes to the else branch and reports
                // CsvFileError.
                if (fileDto != null)
                {

                    #region 创建优化文件夹

                    // Folder and zip names come from the queue entry. With OptimizePath Opt and
                    // PlanNo P1, a Solution entry is written to Opt\P1.zip and unpacked into
                    // Opt\P1.
                    if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                    {
                        if (optimizeQueueDto.OptimizationKind == "Solution")
                        {
                            pathDirectory = optimizesetting.OptimizePath + @"\" + optimizeQueueDto.PlanNo;
                            filepath = optimizesetting.OptimizePath + @"\" + optimizeQueueDto.PlanNo + ".zip";
                        }
                        else if (optimizeQueueDto.OptimizationKind == "Workorder")
                        {
                            // For product-order work orders workOrderDto is non-null here, since
                            // the lookup above returned when it was missing. With several optimize
                            // parameters, the parameter set is appended: Wono W1 and
                            // ImportPartOptParams A give folder W1_A and zip W1_A.zip, so runs of
                            // one work order with different parameters do not share a folder.
                            if (workOrderDto != null)
                            {
                                if (workOrderDto.IsMoreOptimizeParameter)
                                {
                                    pathDirectory = optimizesetting.OptimizePath + @"\" + optimizeQueueDto.Wono;
                                    pathDirectory = pathDirectory + "_" + optimizeQueueDto.ImportPartOptParams;
                                    filepath = optimizesetting.OptimizePath + @"\" + optimizeQueueDto.Wono;
                                    filepath = filepath + "_" + optimizeQueueDto.ImportPartOptParams + ".zip";
                                }
                                else
                                {
                                    pathDirectory = optimizesetting.OptimizePath + @"\" + optimizeQueueDto.Wono;
                                    filepath = optimizesetting.OptimizePath + @"\" + optimizeQueueDto.Wono + ".zip";
                                }
                            }
                            
                        }
                        else if (optimizeQueueDto.OptimizationKind == "MaterialCalculation")
                        {
                            pathDirectory = optimizesetting.OptimizePath + @"\" + optimizeQueueDto.PlanNo;
                            filepath = optimizesetting.OptimizePath + @"\" + optimizeQueueDto.PlanNo + ".zip";
                        }
                    }
                    else
                    {
                        // Engineering entries name the folder after PlanNo for Solution and after
                        // Wono otherwise, with no parameter suffix.
                        pathDirectory = optimizesetting.OptimizePath + @"\" + (optimizeQueueDto.OptimizationKind == "Solution" ? optimizeQueueDto.PlanNo : optimizeQueueDto.Wono);
                        filepath = optimizesetting.OptimizePath + @"\" + (optimizeQueueDto.OptimizationKind == "Solution" ? optimizeQueueDto.PlanNo : optimizeQueueDto.Wono) + ".zip";
                    }

                    // Leftovers from an earlier run of the same plan are removed first. The zip
                    // must be absent because FileMode.CreateNew below throws when the file already
                    // exists.
                    if (Directory.Exists(pathDirectory))
                    {
                        Directory.Delete(pathDirectory, true);
                    }
                    if (File.Exists(filepath))
                    {
                        File.Delete(filepath);
                    }

                    // The export is fetched by its token as a byte array and written to filepath
                    // in a single call.
                    var stream = await _reportOutputAppService.GetFileStreamAsync(fileDto.FileToken);
                    //保存 
                    FileStream fs = new FileStream(filepath, FileMode.CreateNew, FileAccess.Write);
                    fs.Write(stream, 0, stream.Length);
                    // Closing flushes the data to disk before the zip is read back for unpacking.
                    fs.Close();
                    //解压
                    if (ZipHelper.UnZipFile(filepath, pathDirectory))
                    {
                        // The zip is deleted only after a successful unpack; when UnZipFile
                        // returns false, it stays next to the folder.
                        if (File.Exists(filepath))
                        {
                            File.Delete(filepath);
                        }
                    }
                    #endregion

                    #region 生成优化CSV文件
                    // For product orders, MaterialCalculation has its own template name, Solution
                    // uses PSOptimization and any other kind uses WorkOrderOptimization.
                    // Engineering entries always look for EngineerWorkOrderOptimization, whatever
                    // the kind.
                    if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                    {
                        if (optimizeQueueDto.OptimizationKind == "MaterialCalculation")
                        {
                            csvFile_Path = pathDirectory + @"\" + "MaterialCalculationOptimization" + ".csv";
                        }
                        else
                        {
                            csvFile_Path = pathDirectory + @"\" + (optimizeQueueDto.OptimizationKind == "Solution" ? "PSOptimization" : "WorkOrderOptimization") + ".csv";
                        }
                    }
                    if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.EngineeringOrder)
                    {
                        csvFile_Path = pathDirectory + @"\" + "EngineerWorkOrderOptimization" + ".csv";
                    }
            
                    //校验优化脚本是否存在
                    if (!File.Exists(csvFile_Path))
                    {
                        // A missing template removes the unpacked folder before reporting, so the
                        // files from this run are not left under OptimizePath.
                        string cause = "Failure";
                        var format = L["ProductionScheduling::notFindOpTemplateCSVFile"];
                        result.Message = format;
                        if (Directory.Exists(pathDirectory))
                        {
                            Directory.Delete(pathDirectory, true);
                        }
                        await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                        _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                        return;
                    }

                    // The generated CSV sits next to the template and takes the plan or work-order
                    // name. Solution P1 gives P1.csv, and a multi-parameter work order W1 with
                    // parameters A gives W1_A.csv.
                    string newcsvFile_Path = string.Empty;
                    if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                    {
                        if (optimizeQueueDto.OptimizationKind == "Solution")
                        {
                            newcsvFile_Path = pathDirectory + @"\" + optimizeQueueDto.PlanNo + ".csv";
                        }
                        else if (optimizeQueueDto.OptimizationKind == "Workorder")
                        {
                            if (workOrderDto != null)
                            {
                                if (workOrderDto.IsMoreOptimizeParameter)
                                {
                                    newcsvFile_Path = pathDirectory + @"\" + optimizeQueueDto.Wono;
                                    newcsvFile_Path = newcsvFile_Path + "_" + optimizeQueueDto.ImportPartOptParams + ".csv";
                                }
                                else
                                {
                                    newcsvFile_Path = pathDirectory + @"\" + optimizeQueueDto.Wono + ".csv";
                                }
                            }                        
                        }
                        else if (optimizeQueueDto.OptimizationKind == "MaterialCalculation")
                        {
                            newcsvFile_Path = pathDirectory + @"\" + optimizeQueueDto.PlanNo + ".csv";
                        }
                    }
                    else
                    {
                        newcsvFile_Path = pathDirectory + @"\" + (optimizeQueueDto.OptimizationKind == "Solution" ? optimizeQueueDto.PlanNo : optimizeQueueDto.Wono) + ".csv";
                    }
                    // The queue entry records the generated CSV path before MakeNewCsvFile
                    // receives it.
                    optimizeQueueDto.ImportSourceFileName = newcsvFile_Path;
                    // MakeNewCsvFile writes newcsvFile_Path from the template using the detail
                    // rows, the setting and the operation service. It returns material ids that
                    // ImportMaterialStock later receives as matId_List.
                    matId_List = await MakeNewCsvFile(csvFile_Path, newcsvFile_Path, importFileSettingDetails, optimizeQueueDto, optimizesetting, _operationAppService

                        );
                    #endregion

                    #region 调用CR优化 
                    // The CR configuration is read from the setting's UserNamePath into a
                    // key-value dictionary. The SYS keys below are read with the indexer, so a
                    // missing key throws KeyNotFoundException into the catch block.
                    OptimizeConfiguration optimizeConfiguration = new OptimizeConfiguration(optimizesetting.UserNamePath);
                    
                    var CRVersion = optimizeConfiguration.CRVersion;
                    Dictionary<string, string> dic = optimizeConfiguration.ReadConfigurationFile();

                    // The SYSDATAPATH folder must exist. Its value goes into the
                    // CRSystemParametersPath message, and the unpacked folder is removed before
                    // reporting.
                    var optPath = dic["SYSDATAPATH"];
                    if (!Directory.Exists(optPath))
                    {
                        result.ResultType = OperationResultType.ImporterError;
                        result.Message = string.Format(L["Optimization::CRSystemParametersPath"], optPath);
                        var cause = "Failure";
                        if (Directory.Exists(pathDirectory))
                        {
                            Directory.Delete(pathDirectory, true);
                        }
                        await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                            _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message,
                            cause, _userName, productionBatchViewModel, productionSolutionViewModel
                            , optimizeQueueDto, _productionBatchAppService,
                            false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                        return;

                    }
                    // SYSIMPPATH is the folder the generated CSV is copied into. When it is
                    // missing, the run fails with the NotCsvFile message formatted with that path.
                    var importPath = dic["SYSIMPPATH"];
                    if (!Directory.Exists(importPath))
                    {
                        result.ResultType = OperationResultType.ImporterError;
                        var cause = "Failure";
                        result.Message = string.Format(L["ProductionScheduling::OptimizeQueues:NotCsvFile"], importPath);
                        if (Directory.Exists(pathDirectory))
                        {
                            Directory.Delete(pathDirectory, true);
                        }
                        await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                            _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message,
                            cause, _userName, productionBatchViewModel, productionSolutionViewModel
                            , optimizeQueueDto, _productionBatchAppService,
                            false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                        return;

                    }
                    // The copy in the import folder is named by PlanNo for Solution and by Wono
                    // for every other kind, without the parameter suffix. For work order W1 with
                    // parameters A, W1_A.csv is copied to W1.csv. Overwrite is on, so a copy from
                    // an earlier run is replaced.
                    var optcsvFile_Path = Path.Combine(importPath, (optimizeQueueDto.OptimizationKind == "Solution" ? optimizeQueueDto.PlanNo : optimizeQueueDto.Wono) + ".csv");
                    File.Copy(newcsvFile_Path, optcsvFile_Path, true);
                    //如果CSV文件存在且行数大于3才启动CR优化
                    if (!string.IsNullOrEmpty(newcsvFile_Path) && FileHelper.ReadFileCount(newcsvFile_Path) > 3)
                    {
                        // Reached only when ReadFileCount on the generated CSV returns more than
                        // 3; a count of 3 or less skips this block and reports CsvFileError below.
                        // SYSSTOCKPATH is preferred, SYSLIBPATH is the fallback when it is empty,
                        // and the chosen folder must exist.
                        var stockPath = dic["SYSSTOCKPATH"];
                        if (string.IsNullOrEmpty(stockPath))
                            stockPath = dic["SYSLIBPATH"];
                        if (string.IsNullOrEmpty(stockPath) || !DirectoryHelper.IsExistDirectory(stockPath))
                        {
                            result.ResultType = OperationResultType.ImporterError;
                            result.Message = string.Format(L["Optimization::CRSystemParametersPath"], stockPath);
                            var cause = "Failure";
                            if (Directory.Exists(pathDirectory))
                            {
                                Directory.Delete(pathDirectory, true);
                            }
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message,
                                cause, _userName, productionBatchViewModel, productionSolutionViewModel
                                , optimizeQueueDto, _productionBatchAppService,
                                false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                            return;
                        }
                        // The remaining-material flag for stock import depends on the entry.
                        // MaterialCalculation entries, and Solution entries with a matched
                        // solution, pass false. A product-order entry without a solution view
                        // reads the flag from the work order's operation, and engineering entries
                        // read it from the engineering work order's operation.
                        if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                        {
                            if (optimizeQueueDto.OptimizationKind == "MaterialCalculation")
                            {
                                // MaterialCalculation imports stock with the remaining-material
                                // option off and without schedulingSetDto.
                                result = await ImportMaterialStock(stockPath, optimizeQueueDto, optimizesetting, matId_List, _materialAppService, _boardAppService, L, false, _productionSolutionAppService);
                            }
                            else
                            {
                                // productionSolutionViewModel is null for Workorder entries and
                                // also for a Solution entry whose lookup matched nothing. With no
                                // work order either, the run throws NoFindWorkOrder.
                                if (productionSolutionViewModel == null)
                                {
                                    bool IsRemainMaterial = false;
                                    if (workOrderDto != null)
                                    {
                                        var opCode = workOrderDto.OPCode;
                                        var workOrderRes = await _operationAppService.GetListAsync(new GetOperationsInput { OPCode = opCode });
                                        // When the operation query returns no rows,
                                        // IsRemainMaterial stays false and the import goes on.
                                        // Rows without an exact OPCode match fail the entry with
                                        // OperationsNotFindOpCode.
                                        if (workOrderRes.Items != null && workOrderRes.Items.Count > 0)
                                        {
                                            var newOperation = workOrderRes.Items.ToList().FirstOrDefault(c => c.OPCode == opCode);
                                            if (newOperation != null)
                                            {
                                                IsRemainMaterial = newOperation.IsRemainMaterial;
                                            }
                                            else
                                            {
                                                var cause = "Failure";
                                                result.Message = string.Format(L["ProductionScheduling::OperationsNotFindOpCode"], opCode);
                                                result.ResultType = OperationResultType.ImporterError;
                                                await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                                 _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message, cause, _userName, productionBatchViewModel, productionSolutionViewModel, optimizeQueueDto, _productionBatchAppService);
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        throw new System.Exception(string.Format(L["ProductionScheduling::NoFindWorkOrder"], optimizeQueueDto.Wono));
                                    }

                                    // Only this product work-order call and the engineering call
                                    // below pass schedulingSetDto to ImportMaterialStock.
                                    result = await ImportMaterialStock(stockPath, optimizeQueueDto, optimizesetting, matId_List, _materialAppService, _boardAppService, L, IsRemainMaterial, _productionSolutionAppService, schedulingSetDto: schedulingSetDto);

                                }
                                else
                                {
                                    // A Solution entry with its solution loaded imports stock with
                                    // the remaining-material option off.
                                    result = await ImportMaterialStock(stockPath, optimizeQueueDto, optimizesetting, matId_List, _materialAppService, _boardAppService, L, false, _productionSolutionAppService);
                                }
                            }
                        }
                        else
                        {
                            // The engineering path reads the flag the same way but throws, rather
                            // than reports, when no row matches the operation code or the work
                            // order is missing. It also passes the engineer batch service on to
                            // ImportMaterialStock.
                            bool IsRemainMaterial = false;
                            if (engineerWorkOrderDto != null)
                            {
                                var opCode = engineerWorkOrderDto.OPCode;
                                var workOrderRes = await _operationAppService.GetListAsync(new GetOperationsInput { OPCode = opCode });
                                if (workOrderRes.Items != null && workOrderRes.Items.Count > 0)
                                {
                                    var newOperation = workOrderRes.Items.ToList().FirstOrDefault(c => c.OPCode == opCode);
                                    if (newOperation != null)
                                    {
                                        IsRemainMaterial = newOperation.IsRemainMaterial;
                                    }
                                    else
                                    {
                                        throw new System.Exception(string.Format(L["ProductionScheduling::OperationsNotFindOpCode"], opCode));
                                    }
                                }
                            }
                            else
                            {
                                throw new System.Exception(string.Format(L["ProductionScheduling::NoFindWorkOrder"], optimizeQueueDto.Wono));
                            }
                            result = await ImportMaterialStock(stockPath, optimizeQueueDto, optimizesetting, matId_List, _materialAppService, _boardAppService, L, IsRemainMaterial, _productionSolutionAppService, _engineerProductionBatchesAppService, schedulingSetDto: schedulingSetDto);

                        }
                        // Messages longer than 4000 characters are cut to their first 3900 before
                        // reporting. A 4500-character message is stored as 3900 characters, while
                        // one of exactly 4000 is kept whole.
                        if (result.ResultType == OperationResultType.ImporterError)
                        {
                            if (result.Message.Length > 4000)
                            {
                                result.Message = result.Message.Substring(0, 3900);
                            }
                            var cause = "Failure";
                            if (Directory.Exists(pathDirectory))
                            {
                                Directory.Delete(pathDirectory, true);
                            }
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message,
                                cause, _userName, productionBatchViewModel, productionSolutionViewModel
                                , optimizeQueueDto, _productionBatchAppService,
                                false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                            return;
                        }

                        // The result database is expected in SYSEXPPATH and the saw file in the
                        // setting's SawPath, both named like the folder. Solution P1 gives P1.mdb
                        // and P1.saw, and a multi-parameter work order W1 with A gives W1_A.mdb
                        // and W1_A.saw.
                        string exportPath = dic["SYSEXPPATH"];
                        string filename = string.Empty;
                        string sawFile = string.Empty;
                        if (optimizeQueueDto.OptimizationKind == "Solution")
                        {
                            filename = Path.Combine(exportPath, optimizeQueueDto.PlanNo + ".mdb");
                            sawFile = Path.Combine(optimizesetting.SawPath, optimizeQueueDto.PlanNo + ".saw");
                        }
                        else if (optimizeQueueDto.OptimizationKind == "Workorder")
                        {
                            if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                            {
                                if(workOrderDto != null)
                                {
                                    if (workOrderDto.IsMoreOptimizeParameter)
                                    {
                                        filename = Path.Combine(exportPath, optimizeQueueDto.Wono + "_" + optimizeQueueDto.ImportPartOptParams + ".mdb");
                                        sawFile = Path.Combine(optimizesetting.SawPath, optimizeQueueDto.Wono + "_" + optimizeQueueDto.ImportPartOptParams + ".saw");
                                    }
                                    else
                                    {
                                        filename = Path.Combine(exportPath, optimizeQueueDto.Wono + ".mdb");
                                        sawFile = Path.Combine(optimizesetting.SawPath, optimizeQueueDto.Wono + ".saw");
                                    }
                                }                        
                            }
                            else
                            {
                                filename = Path.Combine(exportPath, optimizeQueueDto.Wono + ".mdb");
                                sawFile = Path.Combine(optimizesetting.SawPath, optimizeQueueDto.Wono + ".saw");
                            }

                        }
                        else if (optimizeQueueDto.OptimizationKind == "MaterialCalculation")
                        {
                            filename = Path.Combine(exportPath, optimizeQueueDto.PlanNo + ".mdb");
                            sawFile = Path.Combine(optimizesetting.SawPath, optimizeQueueDto.PlanNo + ".saw");
                        }
                        // optResult starts as Success and is only ever changed to Warn, because
                        // error results return before reaching it.
                        OptimizeResult optResult = new OptimizeResult(OptimizeResultType.Success);
                        // This value is passed to OptimizeCreateAsync as its time-out argument.
                        int timeOut = 30;

                        // An existing .mdb of the same name is deleted first, so the results read
                        // afterwards come from this run.
                        if (FileHelper.IsExistFile(filename))
                        {
                            FileHelper.DeleteFile(filename);
                        }
                        // The optimizer is given newcsvFile_Path in the unpacked folder, together
                        // with the setting and the target saw file.
                        result = await _optimizationService.OptimizeCreateAsync(newcsvFile_Path, optimizesetting, sawFile, timeOut);
                        if (result.ResultType == OperationResultType.ImporterError)
                        {
                            if (result.Message.Length > 4000)
                            {
                                result.Message = result.Message.Substring(0, 3900);
                            }
                            var cause = "Failure";
                            if (Directory.Exists(pathDirectory))
                            {
                                Directory.Delete(pathDirectory, true);
                            }
                            await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message,
                                cause, _userName, productionBatchViewModel, productionSolutionViewModel
                                , optimizeQueueDto, _productionBatchAppService,
                                false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                            return;
                        }

                        // A Warning result becomes a Warn optResult carrying the message; any
                        // other non-error result stays Success but still carries the message.
                        if (result.ResultType == OperationResultType.Warning)
                        {
                            optResult.ResultType = OptimizeResultType.Warn;
                            optResult.Message = result.Message;
                        }
                        else
                        {
                            optResult.Message = result.Message;
                        }

                        if (optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder)
                        {
                            // For Workorder entries, both remaining-material flags come from the
                            // operation matching the queue entry's own OpCode. Solution and
                            // MaterialCalculation entries pass false for both.
                            var batcDto = schedulingSetDto.BatchSettingDto;

                            bool IsRemainMaterial = false;
                            bool IsGenerateRemainMaterial = false;
                            if (optimizeQueueDto.OptimizationKind == "Workorder")
                            {
                                var operationRes = await _operationAppService.GetListAsync(new GetOperationsInput { OPCode = optimizeQueueDto.OpCode });
                                var newOperation = operationRes.Items.ToList().FirstOrDefault(c => c.OPCode == optimizeQueueDto.OpCode);
                                if (newOperation != null)
                                {
                                    IsRemainMaterial = newOperation.IsRemainMaterial;
                                    IsGenerateRemainMaterial = newOperation.IsGenerateRemainMaterial;
                                }
                            }
                            // Optimize takes over with optResult, the raw result, the .saw and
                            // .mdb paths, the export folder and every service and view it may
                            // update. The product batch settings go in the first settings slot,
                            // and the engineering slot is null.
                            await Optimize(optResult, result, L, sawFile, exportPath, filename, _optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, "", "", _userName, productionBatchViewModel, productionSolutionViewModel
                                , optimizeQueueDto, _productionBatchAppService,
                                _productionSolutionBatchBrowsesAppService, _boardAppService, workOrderDto, _workOrderAppService, engineerBatchViewModel,
                                _engineerProductionBatchesAppService, engineerWorkOrderDto, _engineerWorkOrdersAppService, _engineerOptimizeBoardsAppService,
                                batcDto, null, _optimizeSawsAppService, IsRemainMaterial, _optimizeBatchBrowseAppService
                                , IsGenerateRemainMaterial);
                            // With IsDeleteMdbFile set, the .mdb is removed once Optimize has
                            // finished; the engineering branch below does not delete it.
                            if (optimizesetting.IsDeleteMdbFile)
                            {
                                if (File.Exists(filename))
                                {
                                    File.Delete(filename);
                                }
                            }
                        }
                        else
                        {
                            // Engineering runs reread the engineering-order settings and pass
                            // their batch settings in the second settings slot, with null in the
                            // product slot. The flag passed last comes from the IsRemainMaterial
                            // value of the operation matching the queue entry's OpCode.
                            var splitSet = await _engineeringOrderSettingsAppService.GetAsync();
                            var engineerBatchDto = splitSet.EngineeringBatchSettingDto;
                            bool IsGenerateRemainMaterial = false;

                            if (optimizeQueueDto.OptimizationKind == "Workorder")
                            {
                                var operationRes = await _operationAppService.GetListAsync(new GetOperationsInput { OPCode = optimizeQueueDto.OpCode });
                                var newOperation = operationRes.Items.ToList().FirstOrDefault(c => c.OPCode == optimizeQueueDto.OpCode);
                                if (newOperation != null)
                                {
                                    IsGenerateRemainMaterial = newOperation.IsRemainMaterial;
                                }
                            }
                            await Optimize(optResult, result, L, sawFile, exportPath, filename, _optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                                _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, "", "", _userName, productionBatchViewModel, productionSolutionViewModel
                                , optimizeQueueDto, _productionBatchAppService,
                                _productionSolutionBatchBrowsesAppService, _boardAppService, workOrderDto, _workOrderAppService, engineerBatchViewModel,
                                _engineerProductionBatchesAppService, engineerWorkOrderDto, _engineerWorkOrdersAppService, _engineerOptimizeBoardsAppService,
                                null, engineerBatchDto, _optimizeSawsAppService, IsGenerateRemainMaterial);
                        }

                        // On the success path, the unpacked folder is deleted after Optimize
                        // returns, and the run ends here.
                        if (Directory.Exists(pathDirectory))
                        {
                            Directory.Delete(pathDirectory, true);
                        }
                        return;
                    }
                    // Reached when ReadFileCount gave 3 or less. The unpacked folder is removed
                    // and the entry is reported with CsvFileError.
                    result.ResultType = OperationResultType.ImporterError;
                    result.Message = L["ProductionScheduling::CsvFileError"];
                    if (Directory.Exists(pathDirectory))
                    {
                        Directory.Delete(pathDirectory, true);
                    }
                    await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                        _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message,
                        "Failure", _userName, productionBatchViewModel, productionSolutionViewModel
                        , optimizeQueueDto, _productionBatchAppService,
                        false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                    return;
                    #endregion
                }
                else
                {
                    // No export file was produced, so pathDirectory is still empty here and the
                    // folder check finds nothing to delete.
                    result.ResultType = OperationResultType.ImporterError;
                    result.Message = L["ProductionScheduling::CsvFileError"];
                    string cause = "Failure";
                    //清空解压目录
                    if (Directory.Exists(pathDirectory))
                    {
                        Directory.Delete(pathDirectory, true);
                    }
                    await ReportOptimizeResult(_optimizeSettingApp, _optimizeLogAppService, _optimizeQueueAppService,
                            _objectMapper, _productionSolutionAppService, optimizesetting, optimizesettingUpdateDto, logDto, result.Message,
                            cause, _userName, productionBatchViewModel, productionSolutionViewModel
                            , optimizeQueueDto, _productionBatchAppService,
                            false, engineerProductionBatchViewModel: engineerBatchViewModel, engineerProductionBatchesAppService: _engineerProductionBatchesAppService);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the try block ends here. Its message goes into result, and a
                // Failure log is built from whatever was known when it was thrown.
                result.ResultType = OperationResultType.ImporterError;
                result.Message = ex.Message;
                // For a product-order entry, the log's Wono is N when no batch view was loaded, as
                // for Solution and MaterialCalculation entries; other entries keep their Wono.
                // With no queue entry, the comparison is false and Wono is null. The formatted
                // exception text is cut to 4000 characters, and IPAddress falls back to the job's
                // IP.
                OptimizeLogDto errorLogDto = new OptimizeLogDto
                {
                    PlanNo = optimizeQueueDto?.PlanNo,
                    Wono = optimizeQueueDto?.OptimizeQueueType == OptimizeQueueType.ProductOrder
                        ? (productionBatchViewModel == null ? "N" : optimizeQueueDto.Wono)
                        : optimizeQueueDto?.Wono,
                    ImportPartOptParams = optimizeQueueDto?.ImportPartOptParams,
                    ImportPartSawParams = optimizeQueueDto?.ImportPartSawParams,
                    UpdateStatus = "Failure",
                    ExceptionMsg = StringExension.GetSubStringLength(ExceptionExtensions.FormatMessage(ex, false), 4000),
                    CreationTime = DateTime.Now,
                    IPAddress = optimizeQueueDto?.IpAddress ?? _ipAddress,
                    OptimizationType = OptimizationType.Failure,
                    Handle = _userName
                };
                var optimizeLogCreateDto = _objectMapper.Map<OptimizeLogDto, OptimizeLogCreateDto>(errorLogDto);

                // For example, an exception from the settings query at the start leaves every
                // setting as it was.
                if (optimizesetting != null)
                {
                    optimizesetting.SettingStatus = SettingStatus.Free;
                    var settingUpdateDto = _objectMapper.Map<OptimizeSettingDto, OptimizeSettingUpdateDto>(optimizesetting);
                    await _optimizeSettingApp.UpdateAsync(optimizesetting.Id, settingUpdateDto);
                }

                // A Solution entry with a loaded solution goes back to SolutionStatus.Create with
                // OptimizeStatus value 1. A product-order Workorder entry with a loaded batch is
                // marked Failure through UpdateProductionBatchAsync, keyed by PlanNo. Engineering
                // and MaterialCalculation entries get no plan update here.
                if (optimizeQueueDto?.OptimizationKind == "Solution" && productionSolutionViewModel != null)
                {
                    productionSolutionViewModel.SolutionStatus = SolutionStatusType.Create;
                    productionSolutionViewModel.OptimizeStatus = (OptimizeStatus)1;
                    var solutionUpdateDto = _objectMapper.Map<ProductionSolutionViewModel, ProductionSolutionUpdateDto>(productionSolutionViewModel);
                    await _productionSolutionAppService.UpdateAsync(productionSolutionViewModel.Id, solutionUpdateDto);
                }
                else if (optimizeQueueDto?.OptimizationKind == "Workorder" && optimizeQueueDto.OptimizeQueueType == OptimizeQueueType.ProductOrder && productionBatchViewModel != null)
                {
                    productionBatchViewModel.OptimizationType = OptimizationType.Failure;
                    productionBatchViewModel.OptimizeStatus = OptimizeStatus.Failure;
                    var batchUpdateDto = _objectMapper.Map<ProductionBatchViewModel, ProductionBatchUpdateDto>(productionBatchViewModel);
                    await _productionBatchAppService.UpdateProductionBatchAsync(productionBatchViewModel.PlanNo, batchUpdateDto);
                }
                // The log was built before the plan updates and is written after them, so its
                // contents do not depend on what those updates did.
                await _optimizeLogAppService.CreateAsync(optimizeLogCreateDto);
                if (optimizeQueueDto != null)
                {
                    // Deleting the entry removes it from the queue list read at the start, so a
                    // failing entry is not picked again on the next firing.
                    await _optimizeQueueAppService.DeleteAsync(optimizeQueueDto.Id);
                }
                return;
            }
        }

    }
}
