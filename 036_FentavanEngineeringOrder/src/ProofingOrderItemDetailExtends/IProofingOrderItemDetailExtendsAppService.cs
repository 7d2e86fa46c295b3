/*
 * Declares the application-service contract for proofing order item detail extends. It covers
 * paged listing, single reads with or without navigation properties, an item detail lookup, and
 * create, update and delete by Guid id. Two extra queries accept the same filter input as
 * GetListAsync.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    public interface IProofingOrderItemDetailExtendsAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderItemDetailExtendWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderItemDetailExtendsInput input);

        Task<ProofingOrderItemDetailExtendWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderItemDetailExtendDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderItemDetailExtendDto> CreateAsync(ProofingOrderItemDetailExtendCreateDto input);

        Task<ProofingOrderItemDetailExtendDto> UpdateAsync(Guid id, ProofingOrderItemDetailExtendUpdateDto input);

        /// <summary>
        /// Takes the same filter input as GetListAsync but returns an unpaged list of plain DTOs,
        /// so there is no total count.
        /// </summary>
        Task<List<ProofingOrderItemDetailExtendDto>> GetProofingOrderItemDetailExtendListAsync(GetProofingOrderItemDetailExtendsInput input);
        /// <summary>
        /// Also unpaged, but each entry carries navigation properties like the items GetListAsync
        /// returns.
        /// </summary>
        Task<List<ProofingOrderItemDetailExtendWithNavigationPropertiesDto>> GetProofingOrderItemDetailExtendWithNavigationsAsync(GetProofingOrderItemDetailExtendsInput input);
    }
}
