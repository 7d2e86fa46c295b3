/*
 * Declares operations on capacity statistics of production batches, with a paged lookup over
 * production batches. GetProductionBatchCapacityStatisticsByBatchIdAsync returns an unpaged list
 * of plain DTOs for one batch id. GetListAsync returns one page of navigation-property DTOs with a
 * total count.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionBatchCapacityStatistics
{
    public interface IStandardProductionBatchCapacityStatisticsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionBatchCapacityStatisticWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionBatchCapacityStatisticsInput input);

        Task<StandardProductionBatchCapacityStatisticWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionBatchCapacityStatisticDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionBatchCapacityStatisticDto> CreateAsync(StandardProductionBatchCapacityStatisticCreateDto input);

        Task<StandardProductionBatchCapacityStatisticDto> UpdateAsync(Guid id, StandardProductionBatchCapacityStatisticUpdateDto input);
        /// <summary>
        /// Takes a batch id, not a statistic id, and returns a list, so it can yield zero or many
        /// entries where GetAsync yields one.
        /// </summary>
        Task<List<StandardProductionBatchCapacityStatisticDto>> GetProductionBatchCapacityStatisticsByBatchIdAsync(Guid batchId);
    }
}
