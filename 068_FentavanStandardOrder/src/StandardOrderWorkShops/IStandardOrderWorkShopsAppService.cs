/*
 * Declares operations on workshops, including a paged factory lookup that yields LookupDto entries
 * keyed by a nullable Guid. GetListAsync and GetWorkShopListAsync take the same
 * GetStandardOrderWorkShopsInput. The first returns one page of navigation-property DTOs with a
 * total count. The second returns an unpaged list of plain DTOs, so its result size is not capped
 * by a page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardOrderWorkShops
{
    public interface IStandardOrderWorkShopsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderWorkShopWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderWorkShopsInput input);

        Task<StandardOrderWorkShopWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderWorkShopDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderFactoryLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderWorkShopDto> CreateAsync(StandardOrderWorkShopCreateDto input);

        Task<StandardOrderWorkShopDto> UpdateAsync(Guid id, StandardOrderWorkShopUpdateDto input);

        Task<List<StandardOrderWorkShopDto>> GetWorkShopListAsync(GetStandardOrderWorkShopsInput input);
    }
}
