/*
 * Declares the service contract for saw picture browse records of production solutions. It offers
 * a paged list with navigation data, reads by Guid id, a solution lookup, and create, update and
 * delete calls.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses
{
    public interface IProductionSolutionSawPictureBrowsesAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionSawPictureBrowseWithNavigationPropertiesDto>> GetListAsync(GetProductionSolutionSawPictureBrowsesInput input);

        Task<ProductionSolutionSawPictureBrowseWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<ProductionSolutionSawPictureBrowseDto> GetAsync(Guid id);

        /// <summary>
        /// The lookup pages over production solutions, not over saw picture records.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionSawPictureBrowseDto> CreateAsync(ProductionSolutionSawPictureBrowseCreateDto input);

        Task<ProductionSolutionSawPictureBrowseDto> UpdateAsync(
            Guid id,
            ProductionSolutionSawPictureBrowseUpdateDto input
        );
    }
}
