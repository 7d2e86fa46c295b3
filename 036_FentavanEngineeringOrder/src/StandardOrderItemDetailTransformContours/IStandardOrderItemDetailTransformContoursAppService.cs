/*
 * Declares the contract for contour records of item-detail transforms. It offers paged listing
 * with navigation properties, single reads by Guid in plain and navigation-enriched form, create,
 * update and delete. It also has a paged lookup whose entries are keyed by nullable Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours
{
    public interface IStandardOrderItemDetailTransformContoursAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderItemDetailTransformContourWithNavigationPropertiesDto>> GetListAsync(GetStandardOrderItemDetailTransformContoursInput input);

        Task<StandardOrderItemDetailTransformContourWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardOrderItemDetailTransformContourDto> GetAsync(Guid id);

        /// <summary>
        /// Unlike the other item-detail child services, this lookup runs over item-detail
        /// transforms rather than item details, so its entries point one level lower.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardOrderItemDetailTransformLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardOrderItemDetailTransformContourDto> CreateAsync(StandardOrderItemDetailTransformContourCreateDto input);

        Task<StandardOrderItemDetailTransformContourDto> UpdateAsync(Guid id, StandardOrderItemDetailTransformContourUpdateDto input);
    }
}
