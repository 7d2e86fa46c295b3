/*
 * Declares the service contract for catalog product packages. It offers navigation-aware and plain
 * reads, a lookup over catalog products, and CRUD by Guid, plus a move operation.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductPackages
{
    public interface ICatalogProductPackagesAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductPackageWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductPackagesInput input);

        Task<CatalogProductPackageWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CatalogProductPackageDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetCatalogProductLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CatalogProductPackageDto> CreateAsync(CatalogProductPackageCreateDto input);

        Task<CatalogProductPackageDto> UpdateAsync(Guid id, CatalogProductPackageUpdateDto input);
        /// <summary>
        /// Takes a dedicated input type and returns no value, so callers see only completion or
        /// failure.
        /// </summary>
        Task MovePackageAsync(GetMoveCatalogProductPackagesInput input);
    }
}
