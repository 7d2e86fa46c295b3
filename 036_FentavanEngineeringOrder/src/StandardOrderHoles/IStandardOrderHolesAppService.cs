/*
 * Declares the contract for standard-order hole records. It offers paged listing with navigation
 * properties, plain and navigation-enriched reads of one record by Guid, create, update and
 * delete. It also has a paged lookup over standard-order item details that returns nullable-Guid
 * keys.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderHoles
{
    public interface IStandardOrderHolesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderHoleWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderHolesInput input);

        Task<StandardOrderHoleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderHoleDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderHoleDto> CreateAsync(StandardOrderHoleCreateDto input);

        Task<StandardOrderHoleDto> UpdateAsync(Guid id, StandardOrderHoleUpdateDto input);
    }
}
