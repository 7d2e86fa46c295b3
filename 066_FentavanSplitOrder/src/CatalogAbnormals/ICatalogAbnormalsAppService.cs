/*
 * Declares Guid-keyed CRUD and paged listing for CatalogAbnormal records, plus a bulk state
 * update.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.CatalogAbnormals
{
    public interface ICatalogAbnormalsAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogAbnormalDto>> GetListAsync(GetCatalogAbnormalsInput input);

        Task<CatalogAbnormalDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<CatalogAbnormalDto> CreateAsync(CatalogAbnormalCreateDto input);

        Task<CatalogAbnormalDto> UpdateAsync(System.Guid id, CatalogAbnormalUpdateDto input);

        /// <summary>
        /// Takes a list of Guids but no target state, so the state written is decided by the
        /// implementation, not by the caller.
        /// </summary>
        Task UpdateCatalogAbnormalStateAsync(List<Guid> upis);
    }
}
