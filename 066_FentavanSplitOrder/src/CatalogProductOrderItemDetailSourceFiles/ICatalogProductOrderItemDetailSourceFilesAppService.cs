/*
 * Declares the service contract for source-file records of order item details, as an ABP
 * application service. It offers a paged list query, a fetch by Guid, deletion, and creation and
 * update. Creation and update take separate DTO types and both return the resulting record as a
 * DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailSourceFiles
{
    public interface ICatalogProductOrderItemDetailSourceFilesAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailSourceFileDto>> GetListAsync(GetCatalogProductOrderItemDetailSourceFilesInput input);

        Task<CatalogProductOrderItemDetailSourceFileDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CatalogProductOrderItemDetailSourceFileDto> CreateAsync(CatalogProductOrderItemDetailSourceFileCreateDto input);

        Task<CatalogProductOrderItemDetailSourceFileDto> UpdateAsync(Guid id, CatalogProductOrderItemDetailSourceFileUpdateDto input);
    }
}
