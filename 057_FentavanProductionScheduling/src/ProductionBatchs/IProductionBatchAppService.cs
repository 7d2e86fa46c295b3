/*
 * Declares the application-service contract for production batches, the widest in this group.
 * Beside paged CRUD keyed by Guid id, many calls address a batch by its plan number string, and
 * several share GeneralParametersInput. The signatures cover calendar and kanban queries,
 * rejection and release steps, silo matching and data sending, optimization queue and result
 * handling, offcut queries, and calls whose names end in Event. Only the ResultDto returns and a
 * few DTO returns give callers a value back; most calls return a bare Task.
 */
using Fentavan.ProductionScheduling.OptimizeSaws;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public interface IProductionBatchAppService : IApplicationService
    {
        /// <summary>
        /// 根据计划单号获取批次生产任务
        /// </summary>
        /// <param name="PlanNo">计划单号</param>
        /// <returns></returns>
        Task<ProductionBatchDto> GetProductionBatchForPlanNoAsync(string PlanNo);

        /// <summary>
        /// 获取批次计划数量根据时间段统计
        /// </summary>
        /// <param name="productionBatchCalendarNumInput"></param>
        /// <returns></returns>
        Task<List<ProductionBatchDto>> GetProductionBatchCalendarAsync(GetProductionBatchesForProductionBatchCalendarNumInput productionBatchCalendarNumInput);
        /// <summary>
        /// 获取日历生产批次规划抽屉
        /// </summary>
        /// <param name="grtProductionBatchCalendarInputDto"></param>
        /// <returns></returns>
        Task<List<ProductionBatchDto>> GetProductionBatchesForProductionBatchCalendarAsync(GrtProductionBatchCalendarInputDto grtProductionBatchCalendarInputDto);

        /// <summary>
        /// PlanNos defaults to null, so callers may omit it; the signature does not say whether
        /// null selects all batches or none.
        /// </summary>
        Task RejectBatchForMathSiloAsync(List<string> PlanNos = null);

        /// <summary>
        /// 获取批次发送数据
        /// </summary>
        /// <param name="PlanNo"></param>
        /// <returns></returns>
        Task<TransFileProducionBatchDto> GetTransFileProducionBatchAsync(string PlanNo);

        /// <summary>
        /// Returns plain batch DTOs; navigation data comes from GetWithNavigationPropertiesAsync or
        /// GetListBatchNavigationPropertiesAsync.
        /// </summary>
        Task<PagedResultDto<ProductionBatchDto>> GetListAsync(GetProductionBatchsInput input);

        Task<ProductionBatchWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionBatchDto> GetAsync(Guid id);

        /// <summary>
        /// This lookup pages over production solutions, not batches.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionBatchDto> CreateAsync(ProductionBatchCreateDto input);

        Task<ProductionBatchDto> UpdateAsync(
            Guid id,
            ProductionBatchUpdateDto input
        );

        /// <summary>
        /// Takes a Guid id, whereas RejectProductionBatchAsync and RealeaseBatchRejectAsync take a
        /// plan number string.
        /// </summary>
        Task RejectAsync(Guid id);

        /// <summary>
        /// Shares GetProductionBatchsInput with GetListAsync but returns an unpaged list of
        /// ProductionBatchOperationData, so no total count comes back.
        /// </summary>
        Task<List<ProductionBatchOperationData>> GetListBatchNavigationPropertiesAsync(GetProductionBatchsInput getProductionBatchsInput);
        /// <summary>
        /// 创建临时批次
        /// </summary>
        /// <param name="createProductionBatch"></param>

        Task CeateProductionBatchAsync(CreateProductionBatchInput createProductionBatch);
        /// <summary>
        /// 根据状态获取看板的生产任务
        /// </summary>
        /// <param name="getProductionBatchesByBatchStatusInput"></param>
        /// <returns></returns>
        Task<PagedResultDto<ProductionBatchDto>> GetProductionBatchesByBatchStatusAsync(GetProductionBatchesByBatchStatusInput getProductionBatchesByBatchStatusInput);

        /// <summary>
        /// 实单与批次发布数据不一致
        /// </summary>
        /// <param name="PlanNo"></param>
        /// <returns></returns>
        Task RealeaseBatchRejectAsync(string PlanNo);

        /// <summary>
        /// 根据计划单号修改生产批次
        /// </summary>
        /// <param name="PlanNo"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateProductionBatchAsync(string PlanNo,
            ProductionBatchUpdateDto input);

        /// <summary>
        /// Batch part routing changes through one DTO; the solution side has its own routing update
        /// in the solution detail part service.
        /// </summary>
        Task UpdateBatchPartRoutingAsync(ProductionBatchPartRoutingUpdateDto batchPartRoutingUpdateDto);
        /// <summary>
        /// Both this call and RejectProductionBatchAsync below make the plan number optional with a
        /// null default, and the signature does not say what null selects.
        /// </summary>
        Task FilesTransFerAsync(string PlanNo = null);
        Task RejectProductionBatchAsync(String PlanNo = null);
        Task UpdateProductBatchOptimizeStatusAsync(UpdateProductionBatchOptimizeStatusInput updateProductionBatchOptimizeStatusInput);


        /// <summary>
        /// Returns nothing, so callers cannot read back a queue entry or its id from this call.
        /// </summary>
        Task CreateWorkOrderOptimizeQueueAsync(CreateWorkOrderOptimizeQueueInput createWorkOrderOptimizeQueueInput);
        Task DeleteProductionBatchDetailAsync(DeleteProductionBatchDetailDto deleteProductionBatchDetailDto);
        /// <summary>
        /// Paged like GetListAsync but over ProductionBatchWithOptimizeBatchBrowseDto and a filter
        /// type of its own.
        /// </summary>
        Task<PagedResultDto<ProductionBatchWithOptimizeBatchBrowseDto>> GetProductionBatchWithOptimizeBatchBrowsesAsync(GetProductionBatchWithOptimizeBatchBrowsesInput getProductionBatchWith);
        /// <summary>
        /// Returns nothing, while ProductionBatchProductionTaskSendDataAsync below returns a list
        /// of board silo DTOs.
        /// </summary>
        Task MatchSiloSendDataAsync(MacthSiloInput macthSiloInput);
        /// <summary>
        /// The return type is fully qualified because no using directive in this file imports the
        /// ProductionBatchBoardSilos namespace.
        /// </summary>
        Task<List<Fentavan.ProductionScheduling.ProductionBatchBoardSilos.ProductionBatchBoardSiloDto>> ProductionBatchProductionTaskSendDataAsync(ProductionBatchProductionTaskSendDataInput productionBatchProductionTaskSendDataInput);
        /// <summary>
        /// This and the next call return the shared ResultDto, so their outcome comes back as a
        /// value rather than only as a completed Task.
        /// </summary>
        Task<ResultDto> ExecStackBoardDetailAsync(ExecStackBoardDetailDto dataList);
        Task<ResultDto> ExecOutFeedBackAsync(ExecOutFeedBackDto dataList);

        /// <summary>
        /// OrderIds is optional with a null default, and the check returns a
        /// VerificationRejectProductionBatchDto rather than a bool.
        /// </summary>
        Task<VerificationRejectProductionBatchDto> VerificationRejectProductionBatchAsync(List<string> OrderIds = null);
        /// <summary>
        /// Returns ResultDto like the two exec feedback calls above.
        /// </summary>
        Task<ResultDto> StackToHSFeedBackAsync(StackToHSFeedBackDto stackToHSFeedBackDto);
        /// <summary>
        /// Keys on a solution number string; GetProductionBatchForPlanNoAsync keys on the plan
        /// number instead.
        /// </summary>
        Task<ProductionBatchDto> GetProductionBatchBySolutionNoAsync(string SolutionNo);
        /// <summary>
        /// The result is a nullable Guid, so callers must handle a null id.
        /// </summary>
        Task<Guid?> CreateAlternateProductionBatchAsync(CreateAlternateProductionBatchDto createAlternateProductionBatchDto);

        /// <summary>
        /// Returns an OptimizeSawDto from the imported OptimizeSaws namespace.
        /// </summary>
        Task<OptimizeSawDto> ConfirmOptimizeResultAsync(ConfirmOptimizeResultDto confirmOptimizeResultDto);
        /// <summary>
        /// Reuses GetProductionBatchsInput but returns ProductionBatchNavigationPropertiesDto, a
        /// type distinct from ProductionBatchWithNavigationPropertiesDto.
        /// </summary>
        Task<List<ProductionBatchNavigationPropertiesDto>> GetProductionSolutionOperationStatisticsKanbanSourceAsync(GetProductionBatchsInput getProductionBatchsInput);
        /// <summary>
        /// Keyed by a Wono string rather than by a plan number.
        /// </summary>
        Task ExcuteOptimizationCompletedGeneratesEventAsync(string Wono);

        /// <summary>
        /// Of the three offcut queries, this one filters through NoProcessingOffcutInput, the next
        /// two take a planNo, and the part query also needs Pictures and Wono strings.
        /// </summary>
        Task<List<NoProcessingOffcutBatchDto>> GetNoProcessingOffcutBatchAsync(NoProcessingOffcutInput noProcessingOffcutInput);
        Task<List<OffcutOptimizeSawPictureBrowseDto>> GetOffcutOptimizeSawPictureBrowseAsync(string planNo);
        Task<List<OffCutOptimizePartDto>> GetOffcutOptimizePartAsync(string planNo, string Pictures, string Wono);

        /// <summary>
        /// Takes only a planNo string, as does ExecBatchReleasedCompletedEventAsync below.
        /// </summary>
        Task RejectProductionBatchMathSiloHistoryAsync(string planNo);
        Task ExecBatchReleasedCompletedEventAsync(string planNo);
        /// <summary>
        /// Takes a raw url and key string and returns nothing.
        /// </summary>
        Task SendIPCEventAsync(string url, string key);
        /// <summary>
        /// This and the three calls after it share GeneralParametersInput, so one parameter object
        /// serves silo start, case closing and order completion alike.
        /// </summary>
        Task ExecMatchSiloSendDataStartCompletedGeneratesEventAsync(GeneralParametersInput parametersInput);
        Task CloseCaseProductionBatchMathSiloAsync(GeneralParametersInput generalParametersInput);
        Task CloseCaseProductionBatchProductionTaskAsync(GeneralParametersInput generalParametersInput);
        Task DealProductionBatchOrderCompleteGeneratesEventAsync(GeneralParametersInput parametersInput);

        /// <summary>
        /// Uses the same GeneralParametersInput as the order-complete call above.
        /// </summary>
        Task DealProductionBatchReleasedOrderCompletedEventAsync(GeneralParametersInput parametersInput);
        /// <summary>
        /// Takes its own UrgentProductionBatchInput and returns nothing.
        /// </summary>
        Task UrgentProductionBatchAsync(UrgentProductionBatchInput urgentProductionBatchInput);

        Task RealeaseBatchRejectCompletedGeneratesEventAsync(string planNo);
        Task ExecCreatedProductionBatchGeneratesEventsAsync(GeneralParametersInput generalParametersInput);
        /// <summary>
        /// Start and end dates change together through one UpdateBatchDateInput.
        /// </summary>
        Task UpdateProductionBatchStarDateAndEndDateAsync(UpdateBatchDateInput updateBatchDateInput);

        /// <summary>
        /// Takes a list of plan numbers, unlike DeleteAsync, which takes a single Guid id.
        /// </summary>
        Task BatchDeleteProductionBatchAsync(List<string> planNos);

        /// <summary>
        /// This import call and the delete call below form a pair keyed by the same planNo string.
        /// </summary>
        Task ExecuteBusinessImportOptimizeDatasEventAsync(string planNo);
        Task ExecuteBusinessDeleteOptimizeDatasEventAsync(string planNo);
        /// <summary>
        /// Returns a list, so one plan number can yield several batch DTOs or an empty list, and
        /// callers must handle both.
        /// </summary>
        Task<List<ProductionBatchDto>> VerifyProductionBatchTeamIsProcessingAsync(string planNo);
    }
}
