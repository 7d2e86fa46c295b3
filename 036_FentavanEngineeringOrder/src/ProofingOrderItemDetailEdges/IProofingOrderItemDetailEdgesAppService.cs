/*
 * Declares the application-service contract for proofing order item detail edges. It covers paged
 * listing, single reads with or without navigation properties, and create, update and delete by
 * Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailEdges
{
    public interface IProofingOrderItemDetailEdgesAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderItemDetailEdgeWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderItemDetailEdgesInput input);

        Task<ProofingOrderItemDetailEdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderItemDetailEdgeDto> GetAsync(Guid id);

        /// <summary>
        /// Returns the parent proofing order item details as paged LookupDto entries keyed by
        /// nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderItemDetailEdgeDto> CreateAsync(ProofingOrderItemDetailEdgeCreateDto input);

        Task<ProofingOrderItemDetailEdgeDto> UpdateAsync(Guid id, ProofingOrderItemDetailEdgeUpdateDto input);
    }
}
