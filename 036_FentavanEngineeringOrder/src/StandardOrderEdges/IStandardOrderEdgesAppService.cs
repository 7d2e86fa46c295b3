/*
 * Declares the contract for standard-order edge records in the same shape as the assembly and hole
 * services. It offers paged listing with navigation properties, plain and enriched single reads by
 * Guid, create, update and delete. It also has a paged lookup over standard-order item details
 * whose entries are keyed by nullable Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderEdges
{
    public interface IStandardOrderEdgesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderEdgeWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderEdgesInput input);

        Task<StandardOrderEdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderEdgeDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderEdgeDto> CreateAsync(StandardOrderEdgeCreateDto input);

        Task<StandardOrderEdgeDto> UpdateAsync(Guid id, StandardOrderEdgeUpdateDto input);
    }
}
