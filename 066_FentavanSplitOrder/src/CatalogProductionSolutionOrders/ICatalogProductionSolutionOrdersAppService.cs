/*
 * Declares the service contract for production-solution orders of the catalog. Reads come with or
 * without navigation properties, writes take separate create and update DTOs, and a lookup pages
 * parent orders.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.SplitOrder.CatalogProductionSolutionOrders
{
    public interface ICatalogProductionSolutionOrdersAppService : IApplicationService
    {
        Task<PagedResultDto<CatalogProductionSolutionOrderWithNavigationPropertiesDto>> GetListAsync(GetCatalogProductionSolutionOrdersInput input);

        Task<CatalogProductionSolutionOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<CatalogProductionSolutionOrderDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries are keyed by nullable Guid and paged through LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetCatalogProductOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<CatalogProductionSolutionOrderDto> CreateAsync(CatalogProductionSolutionOrderCreateDto input);

        Task<CatalogProductionSolutionOrderDto> UpdateAsync(Guid id, CatalogProductionSolutionOrderUpdateDto input);
    }
}
