/*
 * Declares CRUD for catalog entries keyed by Guid, plus GetAllowedParentIdsListAsync, which takes
 * the same filter type as the paged list but returns a plain List.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.Catalogs
{
    public interface ICatalogAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogDto>> GetListAsync(GetCatalogInput input);
        Task<List<CatalogDto>> GetAllowedParentIdsListAsync(GetCatalogInput input);

        Task<CatalogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CatalogDto> CreateAsync(CatalogCreateDto input);

        Task<CatalogDto> UpdateAsync(Guid id, CatalogUpdateDto input);
    }
}
