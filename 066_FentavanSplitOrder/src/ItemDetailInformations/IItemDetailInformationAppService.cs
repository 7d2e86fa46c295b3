/*
 * Declares the item detail information contract: a paged list with navigation properties,
 * Guid-keyed reads and CRUD, a paged order-item-detail lookup, and an unpaged query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailInformations
{
    public interface IItemDetailInformationAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailInformationWithNavigationPropertiesDto>> GetListAsync(GetItemDetailInformationsInput input);

        Task<ItemDetailInformationWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ItemDetailInformationDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys are nullable Guids inside a PagedResultDto, so callers page through lookup
        /// entries the same way as through list results.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ItemDetailInformationDto> CreateAsync(ItemDetailInformationCreateDto input);

        Task<ItemDetailInformationDto> UpdateAsync(Guid id, ItemDetailInformationUpdateDto input);
        /// <summary>
        /// Shares GetItemDetailInformationsInput with GetListAsync but returns a bare List of
        /// ItemDetailInformationDto, without navigation properties or a total count.
        /// </summary>
        Task<List<ItemDetailInformationDto>> GetItemDetailInformationsAsync(GetItemDetailInformationsInput input);
    }
}
