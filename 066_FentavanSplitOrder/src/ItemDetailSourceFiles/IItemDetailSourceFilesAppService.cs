/*
 * Declares CRUD over item detail source files, plus one operation scoped to a whole order.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailSourceFiles
{
    public interface IItemDetailSourceFilesAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailSourceFileDto>> GetListAsync(GetItemDetailSourceFilesInput input);

        Task<ItemDetailSourceFileDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ItemDetailSourceFileDto> CreateAsync(ItemDetailSourceFileCreateDto input);

        Task<ItemDetailSourceFileDto> UpdateAsync(Guid id, ItemDetailSourceFileUpdateDto input);
        /// <summary>
        /// Keyed by a string order id, not a Guid, and returns a plain Task with no result.
        /// </summary>
        Task ClearOrderDatasAsync(string orderId);
    }
}
