/*
 * Declares the service contract for transform-contour records of order item details. Reads come in
 * two shapes: a with-navigation-properties DTO, used for the list and one of the single fetches,
 * and a plain DTO for the record alone. A lookup method pages entries drawn from the parent
 * transforms.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransformContours
{
    public interface ICatalogProductOrderItemDetailTransformContoursAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailTransformContourWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailTransformContoursInput input);

        Task<CatalogProductOrderItemDetailTransformContourWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CatalogProductOrderItemDetailTransformContourDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys are nullable Guids, so the entry type allows an entry with no id. Paging and
        /// filtering arrive through the shared LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetCatalogProductOrderItemDetailTransformLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CatalogProductOrderItemDetailTransformContourDto> CreateAsync(CatalogProductOrderItemDetailTransformContourCreateDto input);

        Task<CatalogProductOrderItemDetailTransformContourDto> UpdateAsync(Guid id, CatalogProductOrderItemDetailTransformContourUpdateDto input);
    }
}
