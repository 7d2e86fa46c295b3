/*
 * Declares the application-service contract for proofing order edges. It covers paged listing,
 * single reads with or without navigation properties, and create, update and delete by Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderEdges
{
    public interface IProofingOrderEdgesAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderEdgeWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderEdgesInput input);

        Task<ProofingOrderEdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderEdgeDto> GetAsync(Guid id);

        /// <summary>
        /// Returns proofing order item details, not edges, as paged LookupDto entries with nullable
        /// Guid keys.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderEdgeDto> CreateAsync(ProofingOrderEdgeCreateDto input);

        Task<ProofingOrderEdgeDto> UpdateAsync(Guid id, ProofingOrderEdgeUpdateDto input);
    }
}
