/*
 * Declares the contract for proofing-order slot records. It offers paged listing with navigation
 * properties, single reads by Guid in plain and navigation-enriched form, create, update and
 * delete. It also has a paged lookup whose entries are keyed by nullable Guid and which runs over
 * proofing-order item details rather than over slots.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.ProofingOrderSlots
{
    public interface IProofingOrderSlotsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderSlotWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderSlotsInput input);

        Task<ProofingOrderSlotWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderSlotDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderSlotDto> CreateAsync(ProofingOrderSlotCreateDto input);

        Task<ProofingOrderSlotDto> UpdateAsync(Guid id, ProofingOrderSlotUpdateDto input);
    }
}
