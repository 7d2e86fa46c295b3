/*
 * Declares operations on material statistics of production batches, with a paged lookup over
 * production batches. GetProductionBatchMaterialStatisticsByBatchIdAsync returns an unpaged list
 * of plain DTOs for one batch id. GetListAsync and GetWithNavigationPropertiesAsync return the
 * navigation-property form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionBatchMaterialStatisticsses
{
    public interface IStandardProductionBatchMaterialStatisticssesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionBatchMaterialStatisticssWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionBatchMaterialStatisticssesInput input);

        Task<StandardProductionBatchMaterialStatisticssWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionBatchMaterialStatisticssDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionBatchMaterialStatisticssDto> CreateAsync(StandardProductionBatchMaterialStatisticssCreateDto input);

        Task<StandardProductionBatchMaterialStatisticssDto> UpdateAsync(Guid id, StandardProductionBatchMaterialStatisticssUpdateDto input);
        /// <summary>
        /// Takes the owning batch id rather than a statistic id, so the list may hold any number of
        /// entries, including none.
        /// </summary>
        Task<List<StandardProductionBatchMaterialStatisticssDto>> GetProductionBatchMaterialStatisticsByBatchIdAsync(Guid batchId);
    }
}
