/*
 * Declares the service contract for catalogs. It has standard CRUD plus two unpaged list queries
 * that share GetListAsync's input type.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.Catalogs
{
    public interface ICatalogsAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogDto>> GetListAsync(GetCatalogsInput input);

        Task<CatalogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CatalogDto> CreateAsync(CatalogCreateDto input);

        Task<CatalogDto> UpdateAsync(Guid id, CatalogUpdateDto input);

        /// <summary>
        /// Returns a plain List with no TotalCount, unlike GetListAsync.
        /// </summary>
        Task<List<CatalogDto>> GetCatalogListAsync(GetCatalogsInput input);

        /// <summary>
        /// Same input and return shape as GetCatalogListAsync, with a separate implementation.
        /// </summary>
        Task<List<CatalogDto>> GetChangeCatalogListAsync(GetCatalogsInput input);
    }
}
