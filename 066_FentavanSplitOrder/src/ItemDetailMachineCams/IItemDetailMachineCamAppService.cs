/*
 * Declares plain CRUD over item detail machine CAM records: a paged list plus Guid-keyed get,
 * create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailMachineCams
{
    public interface IItemDetailMachineCamAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailMachineCamDto>> GetListAsync(GetItemDetailMachineCamsInput input);

        Task<ItemDetailMachineCamDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ItemDetailMachineCamDto> CreateAsync(ItemDetailMachineCamCreateDto input);

        Task<ItemDetailMachineCamDto> UpdateAsync(Guid id, ItemDetailMachineCamUpdateDto input);
    }
}
