/*
 * Declares plain CRUD over item detail connections: a paged list filtered by
 * GetItemDetailConnectionsInput and Guid-keyed get, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailConnections
{
    public interface IItemDetailConnectionsAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailConnectionDto>> GetListAsync(GetItemDetailConnectionsInput input);

        Task<ItemDetailConnectionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ItemDetailConnectionDto> CreateAsync(ItemDetailConnectionCreateDto input);

        Task<ItemDetailConnectionDto> UpdateAsync(Guid id, ItemDetailConnectionUpdateDto input);
    }
}
