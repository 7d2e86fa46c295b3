/*
 * Declares the standard Guid-keyed get, create, update and delete contract for catalog product
 * import order log records.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.CatalogProductImportOrderLogs
{
    public interface ICatalogProductImportOrderLogsAppService : IApplicationService
    {
        /// <summary>
        /// Returns a PagedResultDto page, with filtering and paging taken from
        /// GetCatalogProductImportOrderLogsInput.
        /// </summary>
        Task<PagedResultDto<CatalogProductImportOrderLogDto>> GetListAsync(GetCatalogProductImportOrderLogsInput input);

        Task<CatalogProductImportOrderLogDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<CatalogProductImportOrderLogDto> CreateAsync(CatalogProductImportOrderLogCreateDto input);

        Task<CatalogProductImportOrderLogDto> UpdateAsync(
            System.Guid id,
            CatalogProductImportOrderLogUpdateDto input
        );
    }
}
