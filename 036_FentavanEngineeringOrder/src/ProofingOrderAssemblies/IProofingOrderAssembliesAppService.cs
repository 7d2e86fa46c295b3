/*
 * Declares the application-service contract for proofing order assemblies. It covers paged
 * listing, single reads with or without navigation properties, and create, update and delete by
 * Guid id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
namespace Fentavan.EngineeringOrder.ProofingOrderAssemblies
{
    public interface IProofingOrderAssembliesAppService : IApplicationService
    {
        Task<PagedResultDto<ProofingOrderAssemblieWithNavigationPropertiesDto>> GetListAsync(GetProofingOrderAssembliesInput input);

        Task<ProofingOrderAssemblieWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProofingOrderAssemblieDto> GetAsync(Guid id);

        /// <summary>
        /// Returns proofing order item details, not assemblies, as paged LookupDto entries keyed by
        /// nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProofingOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProofingOrderAssemblieDto> CreateAsync(ProofingOrderAssemblieCreateDto input);

        Task<ProofingOrderAssemblieDto> UpdateAsync(Guid id, ProofingOrderAssemblieUpdateDto input);
    }
}
