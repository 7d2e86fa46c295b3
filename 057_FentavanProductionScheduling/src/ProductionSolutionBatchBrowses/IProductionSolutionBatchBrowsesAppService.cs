/*
 * Declares the service contract for batch browse records of production solutions. It provides a
 * paged list with navigation data, reads by Guid id, a solution lookup, and create, update and
 * delete calls, plus a separate call that creates opt data.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses
{
    public interface IProductionSolutionBatchBrowsesAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionBatchBrowseWithNavigationPropertiesDto>> GetListAsync(GetProductionSolutionBatchBrowsesInput input);

        Task<ProductionSolutionBatchBrowseWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionSolutionBatchBrowseDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionBatchBrowseDto> CreateAsync(ProductionSolutionBatchBrowseCreateDto input);

        Task<ProductionSolutionBatchBrowseDto> UpdateAsync(
            Guid id,
            ProductionSolutionBatchBrowseUpdateDto input
        );

        /// <summary>
        /// Takes an OptDataCreateDto and returns nothing, unlike CreateAsync, which returns a
        /// browse DTO.
        /// </summary>
        Task CreateOptDataAsync(OptDataCreateDto optDataCreateDto);
    }
}
