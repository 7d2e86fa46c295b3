/*
 * Reads an optimizer result file for one optimize-queue entry over an OLE connection and sends
 * what it reads to server-side services. The path is chosen by the queue type, the optimization
 * kind and which view models are passed in. A product-order material calculation goes to a
 * dedicated result handler. A product order without a production batch view model stores batch and
 * saw-picture browses for a production solution, while one with a batch view model stores a full
 * optimize data set for its work order, subject to an optional yield threshold. An engineering
 * order stores the same readers' output mapped to engineer DTOs. The OptimizeJob reader methods
 * all share the one open connection and queue entry, and any exception becomes a Warning result
 * instead of propagating.
 */
using Fentavan.EngineeringOrder.Settings;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Core.Localizations;
using Volo.Abp.ObjectMapping;
using Fentavan.ProductionScheduling.OptimizeSettings;
using ELTATO.Data;
using CSScriptLibrary;
using DevExpress.XtraEditors;
using ELTATO;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Localization;
using Fentavan.Optimization.Boards;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeBoards;
using Fentavan.ProductionScheduling.OptimizeMachineRunningTimes;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizeParts;
using Fentavan.ProductionScheduling.OptimizePartsSawPictures;
using Fentavan.ProductionScheduling.OptimizeRemainingMaterials;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes;
using Fentavan.EngineeringOrder.EngineerOptimizeMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeParts;
using Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Quartz;
using Quartz.Impl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// Returns Success with the localized success message when a path finishes normally. It
        /// returns Exception only when the material calculation handler reports failure, and
        /// Warning with the exception text when any step throws. workOrderDto and batchSettingDto
        /// feed the product-order batch path; engineerWorkOrderDto and engineeringBatchSettingDto
        /// feed the engineering path. IsWriteSurplusMaterial and IsGenerateRemainMaterial are only
        /// copied onto the DTOs sent to the server.
        /// </summary>
        public async Task<OperationResult> OptimizeWorkorderMaterial(string filename, OptimizeQueueDto optimizeQueueEntity, string optPartParameter, OptimizeSettingDto optimizeSetting,
            ProductionSolutionViewModel productionSolutionViewModel, IObjectMapper _objectMapper, IProductionSolutionBatchBrowsesAppService _productionSolutionBatchBrowsesAppService,
            ILocalizationConfiguration L, ProductionBatchViewModel productionBatchViewModel, IProductionBatchAppService productionBatchAppService, WorkOrderDto workOrderDto,
            IBoardAppService boardAppService, IWorkOrderAppService workOrderAppService, EngineerProductionBatchViewModel engineerProductionBatchViewModel,
            EngineerWorkOrderDto engineerWorkOrderDto, IEngineerWorkOrdersAppService engineerWorkOrdersAppService, IEngineerOptimizeBoardsAppService engineerOptimizeBoardsAppService,
            BatchSettingDto batchSettingDto, EngineeringBatchSettingDto engineeringBatchSettingDto, bool IsWriteSurplusMaterial, IOptimizeBatchBrowseAppService optimizeBatchBrowseAppService,
            bool IsGenerateRemainMaterial)
        {
            OperationResult operationResult = new OperationResult(Fentavan.Utility.Data.OperationResultType.Success);
            // Data stays null on a normal finish. Only the below-yield case sets it, so callers
            // can tell that case apart even though the result type is still Success.
            operationResult.Data = null;
            try
            {
                // The using block disposes the connection on every exit, including the early
                // returns and exceptions. The branches also close it themselves once reading is
                // done.
                using (var con = OleConnectionProvider.GetOleConnection(filename))
                {
                    // Opens only when the connection isn't already open, and every reader below
                    // needs it open.
                    if (con.State != ConnectionState.Open) con.Open();
                    if(optimizeQueueEntity.OptimizeQueueType==Fentavan.ProductionScheduling.OptimizeQueues.OptimizeQueueType.ProductOrder)
                    {
                        // The optimization kind is compared as an exact, case-sensitive string. A
                        // material calculation is handed over whole to the result service with the
                        // connection, file name and part parameter, and none of the readers below
                        // run.
                        if(optimizeQueueEntity.OptimizationKind== "MaterialCalculation")
                        {
                            var result= await _materialCalculationDealCRoptimizeService.DealMaterialCalculationDealCRoptimizeResultAsync(con, optimizeQueueEntity, filename, optPartParameter);
                            // A failed result ends the method at once with an Exception result
                            // carrying the service's message, and the using block releases the
                            // connection.
                            if (!result.IsScucess)
                            {
                                operationResult.ResultType = Fentavan.Utility.Data.OperationResultType.Exception;
                                operationResult.Message = result.Msg;
                                return operationResult;
                            }
                        }
                        else if(productionBatchViewModel==null)
                        {
                            // Production-solution path, taken when no production batch view model
                            // is given. The material, board and part readers run with a null work
                            // order and their results are discarded. Only the batch browse and
                            // saw-picture browse lists, keyed to the solution's Id, are kept.
                            // productionSolutionViewModel is read directly here, so a null one
                            // surfaces as a Warning.
                            await MaterialReader(con, optimizeQueueEntity, optPartParameter, L, null, engineerWorkOrderDto);
                            await BoardReader(con, optimizeQueueEntity, optPartParameter, L, null, engineerWorkOrderDto);
                            await PartReader(con, optimizeQueueEntity, optPartParameter, L, null, engineerWorkOrderDto);

                            List<Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses.ProductionSolutionBatchBrowseDto> productionSolutionBatchBrowseDtoList = await BatchBrowseReader<Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses.ProductionSolutionBatchBrowseDto>(con, optimizeQueueEntity, optPartParameter, productionSolutionViewModel.Id, L, null, productionSolutionViewModel, null, engineerWorkOrderDto);
                            List<Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses.ProductionSolutionSawPictureBrowseDto> productionSolutionSawPictureBrowseDtoList = await SawPictureBrowseReader<Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses.ProductionSolutionSawPictureBrowseDto>(con, optimizeQueueEntity, filename, optPartParameter, productionSolutionViewModel.Id, L, null, productionSolutionViewModel, null, engineerWorkOrderDto);
                            await ReportManagementReader(con, L);//报表读取
                            // Nothing more is read from the file after the report reader, so the
                            // connection is closed before the server calls.
                            con.Close();
                            con.Dispose();

                            var productionSolutionUpdateDto = _objectMapper.Map<Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels.ProductionSolutionViewModel, Fentavan.ProductionScheduling.ProductionSolutions.ProductionSolutionUpdateDto>(productionSolutionViewModel);
                            var opt = new Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses.OptDataCreateDto();

                            opt.id = productionSolutionViewModel.Id;
                            // Marks the caller's own view model object as optimized, so the caller
                            // sees the new status after this returns.
                            productionSolutionViewModel.SolutionStatus = Fentavan.ProductionScheduling.ProductionSolutions.SolutionStatusType.Optimized;
                            opt.productionSolutionUpdateDto = productionSolutionUpdateDto;
                            opt.ProductionSolutionBatchBrowseCreateDtos = new List<Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses.ProductionSolutionBatchBrowseCreateDto>();
                            opt.ProductionSolutionSawPictureBrowseCreateDtos = new List<Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses.ProductionSolutionSawPictureBrowseCreateDto>();
                            // Each read browse row is mapped to its create DTO one by one. An
                            // empty read list gives an empty collection, which is still sent.
                            foreach (var productionSolutionBatchBrowseDtoResult in productionSolutionBatchBrowseDtoList)
                            {
                                var productionSolutionBatchBrowseCreateDto = _objectMapper.Map<ProductionSolutionBatchBrowseDto, ProductionSolutionBatchBrowseCreateDto>(productionSolutionBatchBrowseDtoResult);
                                opt.ProductionSolutionBatchBrowseCreateDtos.Add(productionSolutionBatchBrowseCreateDto);
                            }
                            foreach (var productionSolutionSawPictureBrowseDtoResult in productionSolutionSawPictureBrowseDtoList)
                            {
                                var productionSolutionSawPictureBrowseCreateDto = _objectMapper.Map<ProductionSolutionSawPictureBrowseDto, ProductionSolutionSawPictureBrowseCreateDto>(productionSolutionSawPictureBrowseDtoResult);
                                opt.ProductionSolutionSawPictureBrowseCreateDtos.Add(productionSolutionSawPictureBrowseCreateDto);
                            }
                            // Stores the solution update and both browse collections in a single
                            // service call.
                            await _productionSolutionBatchBrowsesAppService.CreateOptDataAsync(opt);
                            productionSolutionBatchBrowseDtoList = null;
                            productionSolutionSawPictureBrowseDtoList = null;
                        }

                        else if (productionBatchAppService != null && productionBatchViewModel!=null)
                        {
                            // Work-order batch path, which needs both the batch app service and
                            // the batch view model. Unlike the solution path, the reader results
                            // are kept and sent to the server.
                            var optMaterialDtos = await MaterialReader(con, optimizeQueueEntity, optPartParameter, L, workOrderDto, engineerWorkOrderDto);
                            var boards = await BoardReader(con, optimizeQueueEntity, optPartParameter, L, workOrderDto, engineerWorkOrderDto);
                            // Each board's type is filled from the board catalogue by looking up
                            // its material code, with one service call per board. Only the first
                            // match is used. A board with no match, or whose first match has no
                            // Board, keeps the type the reader gave it. The cast converts between
                            // the two enum types by numeric value.
                            foreach (var item in boards)
                            {
                                var boardsResult = await boardAppService.GetListAsync(new Fentavan.Optimization.Boards.GetBoardsInput { ScanBoardsCode = item.BoardsMaterialCode });
                                if (boardsResult.Items.Count() > 0)
                                {
                                    var boardsDto = boardsResult.Items.FirstOrDefault().Board;
                                    if (boardsDto != null)
                                    {
                                        item.BoardsType = (Fentavan.ProductionScheduling.OptimizeBoards.OptimizeBoardsType)boardsDto.BoardsType;
                                    }
                                }
                            }
                            // The saw-picture and UPI numbers from the batch settings are
                            // normalised. Text that parses as an int is rewritten in canonical
                            // form, and anything else, including null or empty, becomes null. For
                            // example "007" becomes "7", " 12 " becomes "12" and "A12" becomes
                            // null. This must happen before PartsSawPictureReader, which receives
                            // both values.
                            string? SawPictureNo = batchSettingDto.SawPictureNo;
                            string? UPINo = batchSettingDto.UPINo;
                            int result_SawPictureNo = 0;
                            int result_UPINo = 0;
                            if (int.TryParse(SawPictureNo, out result_SawPictureNo))
                            {
                                SawPictureNo = result_SawPictureNo.ToString();
                            }
                            else
                            {
                                SawPictureNo = null;
                            }
                            if (int.TryParse(UPINo, out result_UPINo))
                            {
                                UPINo = result_UPINo.ToString();
                            }
                            else
                            {
                                UPINo = null;
                            }
                            var optPartDtos = await PartReader(con, optimizeQueueEntity, optPartParameter, L, workOrderDto, engineerWorkOrderDto);
                            var optBatchBrowseDtos = await BatchBrowseReader<OptimizeBatchBrowseDto>(con, optimizeQueueEntity, optPartParameter, Guid.Empty, L, productionBatchViewModel, productionSolutionViewModel, workOrderDto, engineerWorkOrderDto); //排程更新使用的浏览;
                            var optSawPictureBrowseDtos = await SawPictureBrowseReader<OptimizeSawPictureBrowseDto>(con, optimizeQueueEntity, filename, optPartParameter, Guid.Empty, L, productionBatchViewModel, productionSolutionViewModel, workOrderDto, engineerWorkOrderDto);
                            // The normalised saw-picture and UPI numbers, which may be null, are
                            // passed only to this reader.
                            var optPartsSawPictureDtos = await PartsSawPictureReader(con, productionBatchViewModel, optPartParameter, workOrderDto, L, engineerWorkOrderDto, optimizeQueueEntity, SawPictureNo, UPINo);
                            var optRemainingMaterialDtos = await RemainingMaterialReader(con, productionBatchViewModel, optPartParameter, workOrderDto, L, engineerWorkOrderDto, optimizeQueueEntity);
                            var optMachineRunningTimeDtos = await MachineRunningTimeReader(con, productionBatchViewModel, optPartParameter, workOrderDto, L, engineerWorkOrderDto, optimizeQueueEntity);

                            // The upload DTO carries just this one work order together with the
                            // read lists, and uses the queue entry's ImportPartOptParams as its
                            // optimize parameter.
                            var opt = new Fentavan.ProductionScheduling.WorkOrders.OptProductionBatchDto();
                            opt.WorkOrderDtos = new List<WorkOrderDto>();
                            opt.WorkOrderDtos.Add(workOrderDto);
                            opt.OptimizeBatchBrowseDtos = optBatchBrowseDtos;
                            opt.OptimizeBoardDtos = boards;
                            opt.OptimizeMaterialDtos = optMaterialDtos;
                            opt.OptimizePartDtos = optPartDtos;
                            opt.OptimizePartsSawPictureDtos = optPartsSawPictureDtos;
                            opt.OptimizeRemainingMaterialDtos = optRemainingMaterialDtos;
                            opt.OptimizeSawPictureBrowseDtos = optSawPictureBrowseDtos;
                            opt.OptimizeParameter = optimizeQueueEntity.ImportPartOptParams;
                            opt.IsWriteSurplusMaterial = IsWriteSurplusMaterial;//剩余原材料
                            opt.IsGenerateRemainMaterial = IsGenerateRemainMaterial;
                            // The yield check applies only to work orders flagged for multiple
                            // optimize parameters that also have a non-blank Yield setting. Every
                            // other case saves unconditionally.
                            if (workOrderDto != null && workOrderDto.IsMoreOptimizeParameter)
                            {
                                if (!string.IsNullOrWhiteSpace(batchSettingDto.Yield))
                                {
                                    try
                                    {
                                        var yield = Convert.ToDouble(batchSettingDto.Yield);
                                        var optBatchBrowse = optBatchBrowseDtos.FirstOrDefault();
                                        // With no batch browse rows, nothing is saved or deleted
                                        // and the method still reports success.
                                        if (optBatchBrowse != null)
                                        {
                                            // .Value throws when the utilization is null, and the
                                            // catch below turns that into a Warning.
                                            if (optBatchBrowse.BoardsUtilization.Value >= yield)
                                            {
                                                await workOrderAppService.CreateOptProductionBatchAsync(opt);
                                                await productionBatchAppService.ExcuteOptimizationCompletedGeneratesEventAsync(workOrderDto.Wono);
                                            }
                                            else
                                            {
                                                // Below the threshold, the optimize data stored for
                                                // this work order and parameter is deleted on the
                                                // server and nothing is created. The browse that
                                                // fell short is returned in Data, while the result
                                                // type and message still report success.
                                                await optimizeBatchBrowseAppService.DeleteWorkOrderOptimizeDataAsync(new Fentavan.ProductionScheduling.OptimizeBatchBrowses.DeleteWorkOrderOptimizeData
                                                {
                                                    Wono = workOrderDto.Wono,
                                                    optimizeParameters = new List<string> { optimizeQueueEntity.ImportPartOptParams }
                                                });
                                                operationResult.Data = optBatchBrowse;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure anywhere in the yield step closes the
                                        // connection and returns a Warning right away, without
                                        // reaching the outer catch. This covers bad Yield text, a
                                        // null utilization or a failed service call.
                                        con.Close();
                                        con.Dispose();
                                        operationResult.Message =ex.Message;
                                        operationResult.ResultType = Fentavan.Utility.Data.OperationResultType.Warning;
                                        return operationResult;
                                    }
                                }
                                else
                                {
                                    // A blank Yield means there is no threshold, so the batch is
                                    // saved as in the single-parameter case.
                                    await workOrderAppService.CreateOptProductionBatchAsync(opt);
                                    await productionBatchAppService.ExcuteOptimizationCompletedGeneratesEventAsync(workOrderDto.Wono);
                                }
                                con.Close();
                                con.Dispose();
                            }
                            else
                            {
                                // Single-parameter case: the batch is saved first, and the
                                // optimization-completed event for the work order number is raised
                                // only after the create call has finished.
                                await workOrderAppService.CreateOptProductionBatchAsync(opt);
                                await productionBatchAppService.ExcuteOptimizationCompletedGeneratesEventAsync(workOrderDto.Wono);
                                con.Close();
                                con.Dispose();
                            }
                            boards = null;
                            optBatchBrowseDtos = null;
                            optMaterialDtos = null;
                            SawPictureNo = null;
                            UPINo = null;
                            optPartDtos = null;
                            optBatchBrowseDtos = null;
                            optSawPictureBrowseDtos = null;
                            optPartsSawPictureDtos = null;
                            optRemainingMaterialDtos = null;
                        }
                    }
                    else if(optimizeQueueEntity.OptimizeQueueType == Fentavan.ProductionScheduling.OptimizeQueues.OptimizeQueueType.EngineeringOrder)
                    {
                        // Engineering-order path. It runs the same readers as the work-order batch
                        // path and stores the results through the engineer services instead.
                        var optMaterialDtos = await MaterialReader(con, optimizeQueueEntity, optPartParameter, L, workOrderDto, engineerWorkOrderDto);
                        var boards =await BoardReader(con, optimizeQueueEntity, optPartParameter, L, workOrderDto, engineerWorkOrderDto);
                        // Same board type lookup as the product-order path: the first catalogue
                        // match by material code sets the type, and unmatched boards keep theirs.
                        foreach (var item in boards)
                        {
                            var boardsResult = await boardAppService.GetListAsync(new Fentavan.Optimization.Boards.GetBoardsInput { ScanBoardsCode = item.BoardsMaterialCode });
                            if (boardsResult.Items.Count() > 0)
                            {
                                var boardsDto = boardsResult.Items.FirstOrDefault().Board;
                                if (boardsDto != null)
                                {
                                    item.BoardsType = (Fentavan.ProductionScheduling.OptimizeBoards.OptimizeBoardsType)boardsDto.BoardsType;
                                }
                            }
                        }
                        // The engineering batch settings supply the saw-picture and UPI numbers
                        // here. They get the same normalisation as above: integer text is
                        // rewritten canonically and anything else becomes null.
                        string? SawPictureNo = engineeringBatchSettingDto.SawPictureNo;
                        string? UPINo = engineeringBatchSettingDto.UPINo;
                        int result_SawPictureNo = 0;
                        int result_UPINo = 0;
                        if (int.TryParse(SawPictureNo, out result_SawPictureNo))
                        {
                            SawPictureNo = result_SawPictureNo.ToString();
                        }
                        else
                        {
                            SawPictureNo = null;
                        }
                        if (int.TryParse(UPINo, out result_UPINo))
                        {
                            UPINo = result_UPINo.ToString();
                        }
                        else
                        {
                            UPINo = null;
                        }
                        var optPartDtos = await PartReader(con, optimizeQueueEntity, optPartParameter, L, workOrderDto, engineerWorkOrderDto);
                        var optBatchBrowseDtos = await BatchBrowseReader<OptimizeBatchBrowseDto>(con, optimizeQueueEntity, optPartParameter,Guid.Empty, L, productionBatchViewModel, productionSolutionViewModel, workOrderDto, engineerWorkOrderDto); //排程更新使用的浏览;
                        var optSawPictureBrowseDtos = await SawPictureBrowseReader<OptimizeSawPictureBrowseDto>(con, optimizeQueueEntity, filename, optPartParameter, Guid.Empty, L, productionBatchViewModel, productionSolutionViewModel, workOrderDto, engineerWorkOrderDto);
                        var optPartsSawPictureDtos = await PartsSawPictureReader(con, productionBatchViewModel, optPartParameter, workOrderDto, L, engineerWorkOrderDto, optimizeQueueEntity, SawPictureNo, UPINo);
                        var optRemainingMaterialDtos = await RemainingMaterialReader(con, productionBatchViewModel, optPartParameter, workOrderDto, L, engineerWorkOrderDto, optimizeQueueEntity);
                        var optMachineRunningTimeDtos = await MachineRunningTimeReader(con, productionBatchViewModel, optPartParameter, workOrderDto, L, engineerWorkOrderDto, optimizeQueueEntity);


                        // Each production-scheduling list is mapped to its engineer counterpart
                        // list through the object mapper.
                        var engineerOptMaterialDtos = _objectMapper.Map<List<OptimizeMaterialDto>, List<EngineerOptimizeMaterialDto>>(optMaterialDtos);
                        var engineerOptBoardDtos = _objectMapper.Map<List<OptimizeBoardDto>, List<EngineerOptimizeBoardDto>>(boards);
                        var engineerOptPartDtos = _objectMapper.Map<List<OptimizePartDto>, List<EngineerOptimizePartDto>>(optPartDtos);

                        var engineerOptBatchBrowseDtos = _objectMapper.Map<List<OptimizeBatchBrowseDto>, List<EngineerOptimizeBatchBrowseDto>>(optBatchBrowseDtos);
                        var engineerOptSawPictureBrowseDtos = _objectMapper.Map<List<OptimizeSawPictureBrowseDto>, List<EngineerOptimizeSawPictureBrowseDto>>(optSawPictureBrowseDtos);
                        var engineerOptPartsSawPictureDtos = _objectMapper.Map<List<OptimizePartsSawPictureDto>, List<EngineerOptimizePartsSawPictureDto>>(optPartsSawPictureDtos);
                        var engineerOptRemainingMaterialDtos = _objectMapper.Map<List<OptimizeRemainingMaterialDto>, List<EngineerOptimizeRemainingMaterialDto>>(optRemainingMaterialDtos);
                        var engineerOptMachineRunningTimeDtos = _objectMapper.Map<List<OptimizeMachineRunningTimeDto>, List<EngineerOptimizeMachineRunningTimeDto>>(optMachineRunningTimeDtos);

                        var EngineerWorkOrderDtos = new List<EngineerWorkOrderDto>();
                        EngineerWorkOrderDtos.Add(engineerWorkOrderDto);
                        // Unlike the product-order payload, this one has no optimize parameter or
                        // remaining-material generation flag. It holds the single engineer work
                        // order and the mapped lists.
                        var optEngineerWorkorderData = new Fentavan.EngineeringOrder.EngineerWorkOrders.EngineerOrderOptimizeDataDto();
                        optEngineerWorkorderData.EngineerWorkOrder = EngineerWorkOrderDtos;
                        optEngineerWorkorderData.EngineerOptimizeMaterial = engineerOptMaterialDtos;
                        optEngineerWorkorderData.EngineerOptimizeBoard = engineerOptBoardDtos;
                        optEngineerWorkorderData.EngineerOptimizeBatchBrowse = engineerOptBatchBrowseDtos;
                        optEngineerWorkorderData.EngineerOptimizePart = engineerOptPartDtos;
                        optEngineerWorkorderData.EngineerOptimizePartsSawPicture = engineerOptPartsSawPictureDtos;
                        optEngineerWorkorderData.EngineerOptimizeSawPictureBrowse = engineerOptSawPictureBrowseDtos;
                        optEngineerWorkorderData.EngineerOptimizeRemainingMaterial = engineerOptRemainingMaterialDtos;
                        optEngineerWorkorderData.IsWriteSurplusMaterial = IsWriteSurplusMaterial;//剩余原材料写入物料管理

                        // The data is stored first, then the completed event is raised on the
                        // engineer batch service with the engineer work order number. A null
                        // engineerWorkOrderDto fails only at the Wono read, after the data call
                        // has run, and becomes a Warning.
                        await engineerWorkOrdersAppService.CreateEngineerOrderOptimizeDataAsync(optEngineerWorkorderData);
                        await _engineerProductionBatchesAll.ExcuteEngineerOptimizationCompletedGeneratesEventAsync(engineerWorkOrderDto.Wono);
                        con.Close();
                        con.Dispose();
                        boards = null;
                        optBatchBrowseDtos = null;
                        optMaterialDtos = null;
                        SawPictureNo = null;
                        UPINo = null;
                        optPartDtos = null;
                        optBatchBrowseDtos = null;
                        optSawPictureBrowseDtos = null;
                        optPartsSawPictureDtos = null;
                        optRemainingMaterialDtos = null;

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading the file or from a service call is reported as a
                // Warning with its message instead of being rethrown. Data already stored by an
                // earlier call is not undone here.
                operationResult.Message = ex.Message;
                operationResult.ResultType = Fentavan.Utility.Data.OperationResultType.Warning;
                return operationResult;
            }

            // Reached on every path that doesn't return early. That includes the below-yield case,
            // an empty batch browse list and queue types matching neither branch, so Success alone
            // doesn't mean data was stored.
            operationResult.Message = L["Optimization::Dataoptimizationsucceeded"];
            return operationResult;
        }
    }
}
