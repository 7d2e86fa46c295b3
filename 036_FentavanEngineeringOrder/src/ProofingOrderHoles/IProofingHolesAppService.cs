/*
 * Declares the application-service contract for proofing order holes. It covers paged listing,
 * single reads with or without navigation properties, and create, update and delete by Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderHoles
{
    public interface IProofingHolesAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderHoleWithNavigationPropertiesDto>> GetListAsync(GetProofingHolesInput input);

        Task<ProofingOrderHoleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderHoleDto> GetAsync(Guid id);

        /// <summary>
        /// Returns proofing order item details, not holes, as paged LookupDto entries keyed by
        /// nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderHoleDto> CreateAsync(ProofingOrderHoleCreateDto input);

        Task<ProofingOrderHoleDto> UpdateAsync(Guid id, ProofingOrderHoleUpdateDto input);
    }
}
