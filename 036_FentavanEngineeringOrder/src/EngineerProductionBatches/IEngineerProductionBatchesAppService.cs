/*
 * Declares the widest contract in the batch area. Besides Guid-keyed CRUD and a paged list, it
 * exposes operations keyed by plan number, solution number or Wono to create, reject, route,
 * optimize, transfer and close production batches. Many of these return a bare Task, so callers
 * learn only completion or an exception. The added list queries return plain Lists, except the
 * optimize-batch browse, which returns a PagedResultDto.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{

    public interface IEngineerProductionBatchesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionBatchDto>> GetListAsync(GetEngineerProductionBatchesInput input);

        Task<EngineerProductionBatchDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionBatchDto> CreateAsync(EngineerProductionBatchCreateDto input);

        Task<EngineerProductionBatchDto> UpdateAsync(Guid id, EngineerProductionBatchUpdateDto input);

        /// <summary>
        /// Creates a batch from CreateEngineerProductionBatchInput but returns neither a DTO nor an
        /// id, unlike CreateAsync and CreateAlternateEngineerProductionBatchAsync.
        /// </summary>
        Task CeateEngineerProductionBatchAsync(CreateEngineerProductionBatchInput createProductionBatch);

        /// <summary>
        /// Takes the same filter type as GetListAsync but returns an unpaged List of
        /// EngineerProductionBatchOperationData.
        /// </summary>
        Task<List<EngineerProductionBatchOperationData>> GetListBatchNavigationProperties(GetEngineerProductionBatchesInput getProductionBatchsInput);

        Task<List<EngineerProductionBatchDto>> GetEngineerProductionBatchesByBatchStatusAsync(
            GetEngineerProductionBatchesByBatchStatusInput getEngineerProductionBatchesByBatchStatusInput);

        /// <summary>
        /// Both reject operations take a plan number string with no default value.
        /// </summary>
        Task RejectRealeaseBatchAsync(string PlanNo);
        Task RejectEngineerProductionBatchiAsync(string PlanNo);
        Task UpdateEngineerBatchPartRoutingAsync(EngineerProductionBatchPartRoutingUpdateDto engineerProductionBatchPartRoutingUpdateDto);
        /// <summary>
        /// PlanNo here defaults to null and may be omitted; a single batch DTO is returned.
        /// </summary>
        Task<EngineerProductionBatchDto> GetEngineerProductionBatchByPlanNoAsync(string PlanNo = null);
        /// <summary>
        /// Takes an input object and returns no DTO, unlike UpdateEngineerOptimizeStatusAsync,
        /// which is keyed by plan number and returns the batch.
        /// </summary>
        Task UpdateEngineerProductBatchOptimizeStatusAsync(UpdateEngineerProductionBatchOptimizeStatusInput updateEngineerProductionBatchOptimizeStatusInput);
        Task DealEngineerSheetLibraryimportCompletedAsync(EngineerDealSheetLibraryimportCompletedInput engineerDealSheetLibraryimportCompletedInput);
        /// <summary>
        /// SolutionNo has no default here, while the plan-number lookup above defaults its key to
        /// null.
        /// </summary>
        Task<EngineerProductionBatchDto> GetEngineerProductionBatchBySolutionNoAsync(string SolutionNo);
        /// <summary>
        /// Returns only a Task; the optional PlanNo defaults to null.
        /// </summary>
        Task FilesTransFerAsync(string PlanNo = null);
        Task<PagedResultDto<EngineerProductionBatchWithOptimizeBatchBrowseDto>> GetProductionBatchWithOptimizeBatchBrowsesAsync(
            GetEngineerProductionBatchWithOptimizeBatchBrowsesInput getEngineerProductionBatchWith);

        /// <summary>
        /// The only method here that returns a List&lt;string&gt; rather than DTOs.
        /// </summary>
        Task<List<string>> EngineerProductionBatchProductionTaskSendDataAsync(
            EngineerProductionBatchProductionTaskSendDataInput engineerProductionBatchProductionTaskSendDataInput);
        /// <summary>
        /// Keyed by a Wono string rather than by a plan or solution number.
        /// </summary>
        Task ExcuteEngineerOptimizationCompletedGeneratesEventAsync(string Wono);

        /// <summary>
        /// Returns a nullable Guid, so callers must handle a null result as well as an id.
        /// </summary>
        Task<Guid?> CreateAlternateEngineerProductionBatchAsync(
            CreateAlternateEngineerProductionBatchDto createAlternateProductionBatchDto
        );

        /// <summary>
        /// Filters by plan number, an optional release-date range and an optional release flag; the
        /// date and flag parameters are nullable.
        /// </summary>
        Task<List<EngineerNoProcessingOffcutBatchDto>> GetNoProcessingOffcutBatchAsync(string planNo, DateTime? releaseDateMin, DateTime? releaseDateMax, bool? IsRelease);
        Task<List<EngineerOffcutOptimizeSawPictureBrowseDto>> GetOffcutOptimizeSawPictureBrowseAsync(string planNo);
        /// <summary>
        /// Narrows by planNo, Pictures and Wono together; all three are plain strings with no
        /// defaults.
        /// </summary>
        Task<List<EngineerOffCutOptimizePartDto>> GetOffcutOptimizePartAsync(string planNo, string Pictures, string Wono);
        /// <summary>
        /// Takes a general parameters input rather than a plan number, unlike
        /// RejectEngineerProductionBatchMathSiloHistoryAsync just below it.
        /// </summary>
        Task CloseCaseEngineerProductionBatchMathSiloAsync(EngineerGeneralParametersInput generalParametersInput);
        Task RejectEngineerProductionBatchMathSiloHistoryAsync(string planNo);
        Task<EngineerProductionBatchDto> UpdateEngineerOptimizeStatusAsync(string planNo);


        /// <summary>
        /// A third math-silo operation, driven by its own input DTO instead of a plan number
        /// string.
        /// </summary>
        Task RejectEngineerBatchForMathSiloAsync(RejectEngineerBatchForMathSiloInput rejectEngineerBatchForMathSiloInput);
    }
}
