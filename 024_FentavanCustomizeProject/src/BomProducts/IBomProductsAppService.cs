/*
 * Declares async CRUD for BOM product records keyed by Guid: paged filtered listing, single fetch,
 * delete, create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.BomProducts
{
    public interface IBomProductsAppService : IApplicationService
    {
        Task<PagedResultDto<BomProductDto>> GetListAsync(GetBomProductsInput input);

        Task<BomProductDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BomProductDto> CreateAsync(BomProductCreateDto input);

        Task<BomProductDto> UpdateAsync(Guid id, BomProductUpdateDto input);
    }
}
