/*
 * Declares the service contract for catalog product part packages. It has standard CRUD, a second
 * paged query, and two outbound members that take a list of DTOs and return nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.CatalogProductPartPackages
{
    public interface ICatalogProductPartPackagesAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductPartPackageDto>> GetListAsync(GetCatalogProductPartPackagesInput input);

        Task<CatalogProductPartPackageDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<CatalogProductPartPackageDto> CreateAsync(CatalogProductPartPackageCreateDto input);

        Task<CatalogProductPartPackageDto> UpdateAsync(System.Guid id, CatalogProductPartPackageUpdateDto input);

        /// <summary>
        /// Shares GetListAsync's input and return types, so the two differ only in their
        /// implementation.
        /// </summary>
        Task<PagedResultDto<CatalogProductPartPackageDto>> GetAllListAsync(GetCatalogProductPartPackagesInput input);

        /// <summary>
        /// Takes a list of DTOs, so one call covers many part packages.
        /// </summary>
        Task CatalogProductPartPackageOutBoundAsync(List<CatalogProductPartPackageDto> dtos);

        /// <summary>
        /// Takes the same list shape as CatalogProductPartPackageOutBoundAsync and also returns no
        /// value.
        /// </summary>
        Task CatalogProductPartPackageOutBoundExecuteBusinessEventAsync(List<CatalogProductPartPackageDto> dtos);
    }
}
