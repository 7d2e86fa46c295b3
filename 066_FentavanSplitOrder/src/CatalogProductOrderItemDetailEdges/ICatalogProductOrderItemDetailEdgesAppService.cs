/*
 * Declares CRUD for order item detail edge records. There is a plain DTO for GetAsync and the
 * writes, and a WithNavigationProperties DTO for the paged list and the detail read.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailEdges
{
    public interface ICatalogProductOrderItemDetailEdgesAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderItemDetailEdgeWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderItemDetailEdgesInput input);

        Task<CatalogProductOrderItemDetailEdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailEdgeDto> GetAsync(System.Guid id);

        /// <summary>
        /// Pages LookupDto entries with nullable Guid keys for the owning order item detail, based
        /// on LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderItemDetailEdgeDto> CreateAsync(CatalogProductOrderItemDetailEdgeCreateDto input);

        Task<CatalogProductOrderItemDetailEdgeDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderItemDetailEdgeUpdateDto input
        );
    }
}
