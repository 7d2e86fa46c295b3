/*
 * Declares CRUD for catalog product material statistic records. Reads come in two shapes: a plain
 * DTO from GetAsync, and a WithNavigationProperties DTO from the paged list and from
 * GetWithNavigationPropertiesAsync.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductMaterialStatistics
{
    public interface ICatalogProductMaterialStatisticsAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductMaterialStatisticWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductMaterialStatisticsInput input);

        Task<CatalogProductMaterialStatisticWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductMaterialStatisticDto> GetAsync(System.Guid id);

        /// <summary>
        /// Pages LookupDto entries with nullable Guid keys for the catalog product reference, using
        /// the shared LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductMaterialStatisticDto> CreateAsync(CatalogProductMaterialStatisticCreateDto input);

        Task<CatalogProductMaterialStatisticDto> UpdateAsync(
            System.Guid id,
            CatalogProductMaterialStatisticUpdateDto input
        );
    }
}
