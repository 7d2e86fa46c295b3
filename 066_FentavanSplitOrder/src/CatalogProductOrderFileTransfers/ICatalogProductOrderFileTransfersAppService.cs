/*
 * Declares the standard contract for catalog product order file transfer records: a paged list
 * plus get, create, update and delete, each single-record call keyed by a Guid.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;


namespace Fentavan.SplitOrder.CatalogProductOrderFileTransfers
{
    public interface ICatalogProductOrderFileTransfersAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderFileTransferDto>> GetListAsync(GetCatalogProductOrderFileTransfersInput input);

        Task<CatalogProductOrderFileTransferDto> GetAsync(System.Guid id);

        Task DeleteAsync(System.Guid id);

        /// <summary>
        /// Returns the created record as a CatalogProductOrderFileTransferDto.
        /// </summary>
        Task<CatalogProductOrderFileTransferDto> CreateAsync(CatalogProductOrderFileTransferCreateDto input);

        Task<CatalogProductOrderFileTransferDto> UpdateAsync(
            System.Guid id, 
            CatalogProductOrderFileTransferUpdateDto input
        );
    }
}
