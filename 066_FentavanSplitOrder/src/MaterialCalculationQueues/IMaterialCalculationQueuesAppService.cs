/*
 * Declares the application-service contract for material calculation queues. Besides filtered
 * paging, read by Guid, create, update and delete, it offers clearing by filter, a start and end
 * pair of handling calls, an unpaged query, creation from a dedicated DTO, and a read by mcno.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MaterialCalculationQueues
{
    public interface IMaterialCalculationQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialCalculationQueueDto>> GetListAsync(GetMaterialCalculationQueuesInput input);

        Task<MaterialCalculationQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialCalculationQueueDto> CreateAsync(MaterialCalculationQueueCreateDto input);

        Task<MaterialCalculationQueueDto> UpdateAsync(
            Guid id,
            MaterialCalculationQueueUpdateDto input
        );

        Task ClearMaterialCalculationQueueAsync(GetMaterialCalculationQueuesInput calculationQueuesInput);

        /// <summary>
        /// Takes no input, so the implementation alone decides which queue entry it returns.
        /// </summary>
        Task<MaterialCalculationQueueDto> DealStartMaterialCalculationQueueAsync();

        /// <summary>
        /// Takes a dedicated end DTO and returns no value.
        /// </summary>
        Task DealEndMaterialCalculationQueueAsync(DealEndMaterialCalculationQueueDto dealEndMaterialCalculationQueueDto);

        Task<List<MaterialCalculationQueueDto>> GetMaterialCalculationQueuesAsync(GetMaterialCalculationQueuesInput materialCalculationQueuesInput);

        Task<MaterialCalculationQueueDto> CreateMaterialCalculationQueueAsync(CreateMaterialCalculationQueueDto input);

        /// <summary>
        /// Selects one queue by an mcno string rather than by Guid.
        /// </summary>
        Task<MaterialCalculationQueueDto> GetMaterialCalculationQueueForMCNOAsync(string mcno);
    }
}
