/*
 * Declares the item detail extend contract: a paged list with navigation properties, Guid-keyed
 * reads and CRUD, and a paged order-item-detail lookup.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailExtends
{
    public interface IItemDetailExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailExtendWithNavigationPropertiesDto>> GetListAsync(GetItemDetailExtendsInput input);

        Task<ItemDetailExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ItemDetailExtendDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys are Guid?, so entries may carry a null id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ItemDetailExtendDto> CreateAsync(ItemDetailExtendCreateDto input);

        Task<ItemDetailExtendDto> UpdateAsync(Guid id, ItemDetailExtendUpdateDto input);
    }
}
