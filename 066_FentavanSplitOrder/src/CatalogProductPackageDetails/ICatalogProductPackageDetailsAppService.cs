/*
 * Declares the service contract for catalog product package details. It has navigation-aware and
 * plain reads, a lookup over parent packages, CRUD by Guid, and one extra member that runs an
 * operation from an update DTO alone.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductPackageDetails
{
    public interface ICatalogProductPackageDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductPackageDetailWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductPackageDetailsInput input);

        Task<CatalogProductPackageDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CatalogProductPackageDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetCatalogProductPackageLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CatalogProductPackageDetailDto> CreateAsync(CatalogProductPackageDetailCreateDto input);

        Task<CatalogProductPackageDetailDto> UpdateAsync(Guid id, CatalogProductPackageDetailUpdateDto input);

        /// <summary>
        /// Unlike UpdateAsync, this takes no separate Guid and returns nothing. Any record identity
        /// has to come from inside the DTO.
        /// </summary>
        Task CatalogProductPackagePartTrayExecuteBusinessEventAsync(CatalogProductPackageDetailUpdateDto dto);
    }
}
