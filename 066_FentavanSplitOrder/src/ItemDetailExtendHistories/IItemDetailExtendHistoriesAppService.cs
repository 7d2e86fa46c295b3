/*
 * Declares plain CRUD over item detail extend history records: a paged list plus Guid-keyed get,
 * create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailExtendHistories
{
    public interface IItemDetailExtendHistoriesAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailExtendHistoryDto>> GetListAsync(GetItemDetailExtendHistoriesInput input);

        Task<ItemDetailExtendHistoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ItemDetailExtendHistoryDto> CreateAsync(ItemDetailExtendHistoryCreateDto input);

        Task<ItemDetailExtendHistoryDto> UpdateAsync(Guid id, ItemDetailExtendHistoryUpdateDto input);
    }
}
