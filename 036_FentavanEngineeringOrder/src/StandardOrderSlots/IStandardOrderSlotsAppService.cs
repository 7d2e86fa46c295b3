/*
 * Declares the contract for standard order slots. It covers CRUD, a read that also includes
 * navigation properties, and a paged lookup of standard order item details. It also covers a
 * yes/no check of a rule condition against a sequence template.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderSlots
{
    public interface IStandardOrderSlotsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderSlotWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderSlotsInput input);

        Task<StandardOrderSlotWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderSlotDto> GetAsync(Guid id);

        /// <summary>
        /// LookupDto uses a nullable Guid as its key type, so an entry's id may be null.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderSlotDto> CreateAsync(StandardOrderSlotCreateDto input);

        Task<StandardOrderSlotDto> UpdateAsync(Guid id, StandardOrderSlotUpdateDto input);

        /// <summary>
        /// Both inputs are plain strings, and the result is only a boolean match flag.
        /// </summary>
        Task<bool> IsMatchSequenceTemplate(string intovaldetailsql, string ruleCondition);
    }
}
