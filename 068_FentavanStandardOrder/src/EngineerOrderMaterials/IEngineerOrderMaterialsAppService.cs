/*
 * Contract for engineer order materials with standard paged listing, fetch, create, update and
 * delete, and no navigation data.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.EngineerOrderMaterials
{
    public interface IEngineerOrderMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerOrderMaterialDto>> GetListAsync(GetEngineerOrderMaterialsInput input);

        Task<EngineerOrderMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerOrderMaterialDto> CreateAsync(EngineerOrderMaterialCreateDto input);

        Task<EngineerOrderMaterialDto> UpdateAsync(Guid id, EngineerOrderMaterialUpdateDto input);

        /// <summary>
        /// Reuses the paged filter input but returns an unpaged list of materials for an order.
        /// </summary>
        Task<List<EngineerOrderMaterialDto>> GetEngineerOrderMaterialsForOrderIdAsync(GetEngineerOrderMaterialsInput getEngineerOrderMaterialsInput);
    }
}
