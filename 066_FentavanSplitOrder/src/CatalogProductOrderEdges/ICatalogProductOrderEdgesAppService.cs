/*
 * Declares CRUD for catalog product order edge records. Plain DTO reads and writes sit beside
 * WithNavigationProperties list and detail reads.
 */
using System;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductOrderEdges
{
    public interface ICatalogProductOrderEdgesAppService : IApplicationService 
    {
        Task<PagedResultDto<CatalogProductOrderEdgeWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductOrderEdgesInput input);

        Task<CatalogProductOrderEdgeWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(System.Guid id);

        Task<CatalogProductOrderEdgeDto> GetAsync(System.Guid id);

        /// <summary>
        /// Lookup for the order item detail that an edge refers to: it returns paged LookupDto
        /// entries keyed by nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<System.Nullable<System.Guid>>>> GetCatalogProductOrderItemDetailLookupAsync(LookupRequestDto input);


        Task DeleteAsync(System.Guid id);

        Task<CatalogProductOrderEdgeDto> CreateAsync(CatalogProductOrderEdgeCreateDto input);

        Task<CatalogProductOrderEdgeDto> UpdateAsync(
            System.Guid id,
            CatalogProductOrderEdgeUpdateDto input
        );
    }
}
