/*
 * Declares the application-service contract for material calculation pools: filtered paging, read
 * by Guid, create, update and delete. It adds pool-data creation for orders and an unpaged query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    public interface IMaterialCalculationPoolsAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialCalculationPoolDto>> GetListAsync(GetMaterialCalculationPoolsInput input);

        Task<MaterialCalculationPoolDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialCalculationPoolDto> CreateAsync(MaterialCalculationPoolCreateDto input);

        Task<MaterialCalculationPoolDto> UpdateAsync(
            Guid id,
            MaterialCalculationPoolUpdateDto input
        );

        /// <summary>
        /// Takes a dedicated orders input and returns no value, so callers must read back results
        /// through the query methods.
        /// </summary>
        Task CreatePoolDataForOrdersAsync(CreatePoolDataForOrdersInput createPoolDataForOrdersInput);

        /// <summary>
        /// Takes the same input type as GetListAsync but returns a plain list instead of a
        /// PagedResultDto.
        /// </summary>
        Task<List<MaterialCalculationPoolDto>> GetMaterialCalculationPoolsAsync(GetMaterialCalculationPoolsInput input);

    }
}
