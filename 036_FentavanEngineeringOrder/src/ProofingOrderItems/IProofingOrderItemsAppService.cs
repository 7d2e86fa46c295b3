/*
 * Declares the application-service contract for proofing order items. It covers paged listing,
 * single reads with or without navigation properties, and create, update and delete by Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderItems
{
    public interface IProofingOrderItemsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderItemWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderItemsInput input);

        Task<ProofingOrderItemWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderItemDto> GetAsync(Guid id);

        /// <summary>
        /// Returns proofing orders, not items, as paged LookupDto entries keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderItemDto> CreateAsync(ProofingOrderItemCreateDto input);

        Task<ProofingOrderItemDto> UpdateAsync(Guid id, ProofingOrderItemUpdateDto input);
    }
}
