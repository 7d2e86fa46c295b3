/*
 * Declares the slot service contract: create, read, update and delete by Guid, a paged list that
 * returns slots with navigation properties, a paged lookup of order item details, an unpaged list,
 * and a two-string check that returns a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.Slots
{
    public interface ISlotAppService : IApplicationService
    {
        Task<PagedResultDto<SlotWithNavigationPropertiesDto>> GetListAsync(GetSlotsInput input);

        Task<SlotWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<SlotDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<SlotDto> CreateAsync(SlotCreateDto input);

        Task<SlotDto> UpdateAsync(Guid id, SlotUpdateDto input);

        Task<bool> IsMatchSequenceTemplateAsync(string intovaldetailsql, string ruleCondition);

        /// <summary>
        /// Takes the same GetSlotsInput as GetListAsync but returns a plain List&lt;SlotDto&gt;
        /// instead of a paged result with navigation properties.
        /// </summary>
        Task<List<SlotDto>> GetSlotsAsync(GetSlotsInput input);
    }
}
