/*
 * Declares the hole service contract: paged listing with navigation properties, Guid-keyed single
 * reads and CRUD, a paged order-item-detail lookup, and an unpaged query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.Holes
{
    public interface IHoleAppService : IApplicationService
    {
        Task<PagedResultDto<HoleWithNavigationPropertiesDto>> GetListAsync(GetHolesInput input);

        Task<HoleWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<HoleDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<HoleDto> CreateAsync(HoleCreateDto input);

        Task<HoleDto> UpdateAsync(Guid id, HoleUpdateDto input);
        /// <summary>
        /// Takes the same GetHolesInput as GetListAsync but returns a bare List of HoleDto, with no
        /// total count and no navigation properties.
        /// </summary>
        Task<List<HoleDto>> GetHolesAsync(GetHolesInput input);
    }
}
