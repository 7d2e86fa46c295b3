/*
 * Declares the application-service contract for proofing order item detail informations. It covers
 * paged listing, single reads with or without navigation properties, an item detail lookup, and
 * create, update and delete by Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailInformations
{
    public interface IProofingOrderItemDetailInformationsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderItemDetailInformationWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderItemDetailInformationsInput input);

        Task<ProofingOrderItemDetailInformationWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderItemDetailInformationDto> GetAsync(Guid id);

        /// <summary>
        /// Returns proofing order item details as paged LookupDto entries with nullable Guid keys.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderItemDetailInformationDto> CreateAsync(ProofingOrderItemDetailInformationCreateDto input);

        Task<ProofingOrderItemDetailInformationDto> UpdateAsync(Guid id, ProofingOrderItemDetailInformationUpdateDto input);
    }
}
