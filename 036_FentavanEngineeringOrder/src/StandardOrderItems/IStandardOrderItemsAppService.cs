/*
 * Declares the contract for standard-order items. It offers paged listing with navigation
 * properties, single reads by Guid in plain and navigation-enriched form, create, update and
 * delete. It also has a paged lookup over the parent standard orders whose entries are keyed by
 * nullable Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderItems
{
    public interface IStandardOrderItemsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderItemWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderItemsInput input);

        Task<StandardOrderItemWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderItemDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderItemDto> CreateAsync(StandardOrderItemCreateDto input);

        Task<StandardOrderItemDto> UpdateAsync(Guid id, StandardOrderItemUpdateDto input);
    }
}
