/*
 * Declares the standard paged-list, get, create, update and delete contract for catalog product
 * order item detail CAM file records, keyed by a Guid.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCamFiles
{
    public interface ICatalogProductOrderItemDetailCamFilesAppService : IApplicationService
    {
        /// <summary>
        /// Filtering and paging come from GetCatalogProductOrderItemDetailCamFilesInput.
        /// </summary>
        Task<PagedResultDto<CatalogProductOrderItemDetailCamFileDto>> GetListAsync(GetCatalogProductOrderItemDetailCamFilesInput input);

        Task<CatalogProductOrderItemDetailCamFileDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailCamFileDto> CreateAsync(CatalogProductOrderItemDetailCamFileCreateDto input);

        Task<CatalogProductOrderItemDetailCamFileDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderItemDetailCamFileUpdateDto input
        );
    }
}
