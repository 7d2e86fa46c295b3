/*
 * Declares the application-service contract for proofing order item detail capacities. It covers
 * paged listing, single reads with or without navigation properties, an item detail lookup, and
 * create, update and delete by Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailCapacitys
{
    public interface IProofingOrderItemDetailCapacitysAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderItemDetailCapacityWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderItemDetailCapacitysInput input);

        Task<ProofingOrderItemDetailCapacityWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderItemDetailCapacityDto> GetAsync(Guid id);

        /// <summary>
        /// Returns proofing order item details as paged LookupDto entries with nullable Guid keys.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderItemDetailCapacityDto> CreateAsync(ProofingOrderItemDetailCapacityCreateDto input);

        Task<ProofingOrderItemDetailCapacityDto> UpdateAsync(Guid id, ProofingOrderItemDetailCapacityUpdateDto input);

        /// <summary>
        /// Takes its own GetPoolProofingOrderItemDetailCapacityInput and returns a plain list with
        /// no paging or total count, unlike GetListAsync.
        /// </summary>
        Task<List<ProofingOrderItemDetailCapacityDto>> GetPoolProofingOrderItemDetailCapacityAsync(GetPoolProofingOrderItemDetailCapacityInput input);

    }
}
