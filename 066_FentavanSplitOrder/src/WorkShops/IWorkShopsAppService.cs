/*
 * Declares the workshop service contract: create, read, update and delete by Guid, a paged list
 * returning workshops with navigation properties, a paged factory lookup, and two unpaged lists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.WorkShops
{
    public interface IWorkShopsAppService : IApplicationService
    {
        Task<PagedResultDto<WorkShopWithNavigationPropertiesDto>> GetListAsync(GetWorkShopsInput input);

        Task<WorkShopWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<WorkShopDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetFactoryLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<WorkShopDto> CreateAsync(WorkShopCreateDto input);

        Task<WorkShopDto> UpdateAsync(Guid id, WorkShopUpdateDto input);

        /// <summary>
        /// Returns the workshops filtered by one factory's Guid, as a plain list without paging.
        /// </summary>
        Task<List<WorkShopDto>> GetWorkShopsByFactoryAsync(Guid FactoryId);
        /// <summary>
        /// Takes no filter or paging input and returns a plain list of workshop DTOs.
        /// </summary>
        Task<List<WorkShopDto>> GetWorkShopsAsync();
    }
}
