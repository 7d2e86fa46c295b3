/*
 * Declares plain CRUD over item detail metals: a paged list from GetItemDetailMetalsInput and
 * Guid-keyed single-record operations.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailMetals
{
    public interface IItemDetailMetalsAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailMetalDto>> GetListAsync(GetItemDetailMetalsInput input);

        Task<ItemDetailMetalDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ItemDetailMetalDto> CreateAsync(ItemDetailMetalCreateDto input);

        Task<ItemDetailMetalDto> UpdateAsync(Guid id, ItemDetailMetalUpdateDto input);
    }
}
