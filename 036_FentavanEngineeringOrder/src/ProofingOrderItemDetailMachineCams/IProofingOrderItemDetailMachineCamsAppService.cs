/*
 * Declares the application-service contract for proofing order item detail machine cams. It covers
 * paged listing, single reads with or without navigation properties, an item detail lookup, and
 * create, update and delete by Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailMachineCams
{
    public interface IProofingOrderItemDetailMachineCamsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderItemDetailMachineCamWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderItemDetailMachineCamsInput input);

        Task<ProofingOrderItemDetailMachineCamWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderItemDetailMachineCamDto> GetAsync(Guid id);

        /// <summary>
        /// Returns proofing order item details as paged LookupDto entries with nullable Guid keys.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderItemDetailMachineCamDto> CreateAsync(ProofingOrderItemDetailMachineCamCreateDto input);

        Task<ProofingOrderItemDetailMachineCamDto> UpdateAsync(Guid id, ProofingOrderItemDetailMachineCamUpdateDto input);
    }
}
