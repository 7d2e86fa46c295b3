/*
 * Declares the service contract for material statistics records of production solutions. It
 * exposes a paged list with navigation data, reads by Guid id, a solution lookup for choosing the
 * parent, and create, update and delete calls.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss
{
    public interface IProductionSolutionMaterialStatisticssAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionMaterialStatisticsWithNavigationPropertiesDto>> GetListAsync(GetProductionSolutionMaterialStatisticssInput input);

        Task<ProductionSolutionMaterialStatisticsWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionSolutionMaterialStatisticsDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries are keyed by nullable Guids and paged through the shared
        /// LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionMaterialStatisticsDto> CreateAsync(ProductionSolutionMaterialStatisticsCreateDto input);

        Task<ProductionSolutionMaterialStatisticsDto> UpdateAsync(
            Guid id,
            ProductionSolutionMaterialStatisticsUpdateDto input
        );
    }
}
