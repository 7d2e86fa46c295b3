/*
 * Declares the service contract for Drawref records. It has paged and single reads with navigation
 * properties, a plain fetch, CRUD by Guid, and a lookup over order item details.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.Drawrefs
{
    public interface IDrawrefAppService : IApplicationService
    {
        Task<PagedResultDto<DrawrefWithNavigationPropertiesDto>> GetListAsync(GetDrawrefsInput input);

        Task<DrawrefWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DrawrefDto> GetAsync(Guid id);

        /// <summary>
        /// Keys are nullable Guids, paged through LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetOrderItemDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DrawrefDto> CreateAsync(DrawrefCreateDto input);

        Task<DrawrefDto> UpdateAsync(Guid id, DrawrefUpdateDto input);
    }
}
