/*
 * Declares the contract for standard-order assembly records. It offers paged listing and single
 * reads by Guid in plain or navigation-enriched form, create, update and delete. It also has a
 * paged lookup over standard-order item details that yields nullable-Guid keys.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderAssemblies
{
    public interface IStandardOrderAssembliesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderAssemblieWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderAssembliesInput input);

        Task<StandardOrderAssemblieWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderAssemblieDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup's request type and its LookupDto result type both come from the shared
        /// utility DTO namespace imported above.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderAssemblieDto> CreateAsync(StandardOrderAssemblieCreateDto input);

        Task<StandardOrderAssemblieDto> UpdateAsync(Guid id, StandardOrderAssemblieUpdateDto input);
    }
}
