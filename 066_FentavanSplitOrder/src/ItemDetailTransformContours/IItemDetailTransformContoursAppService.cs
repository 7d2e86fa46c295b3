/*
 * Declares the ABP application-service contract for item detail transform contours. It covers a
 * filtered paged list and a single read that carry navigation properties, a plain read by Guid, a
 * lookup over item detail transforms, and create, update and delete.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ItemDetailTransformContours
{
    public interface IItemDetailTransformContoursAppService : IApplicationService
    {
        Task<PagedResultDto<ItemDetailTransformContourWithNavigationPropertiesDto>> GetListAsync(GetItemDetailTransformContoursInput input);

        Task<ItemDetailTransformContourWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ItemDetailTransformContourDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup ids are typed Guid?, so callers must handle entries that have no id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetItemDetailTransformLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ItemDetailTransformContourDto> CreateAsync(ItemDetailTransformContourCreateDto input);

        Task<ItemDetailTransformContourDto> UpdateAsync(Guid id, ItemDetailTransformContourUpdateDto input);
    }
}
