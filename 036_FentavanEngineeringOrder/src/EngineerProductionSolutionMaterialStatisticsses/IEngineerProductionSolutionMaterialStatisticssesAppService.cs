/*
 * Declares the contract for material statistics of production solutions: Guid-keyed CRUD, a paged
 * list of navigation-property views and a production solution lookup, with no query by solution
 * number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses
{
    public interface IEngineerProductionSolutionMaterialStatisticssesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionSolutionMaterialStatisticssWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionSolutionMaterialStatisticssesInput input);

        /// <summary>
        /// Returns the navigation-property view for one id, unlike GetAsync.
        /// </summary>
        Task<EngineerProductionSolutionMaterialStatisticssWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionSolutionMaterialStatisticssDto> GetAsync(Guid id);

        /// <summary>
        /// Returns LookupDto&lt;Guid?&gt; pages over production solutions, filtered by a
        /// LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionSolutionMaterialStatisticssDto> CreateAsync(EngineerProductionSolutionMaterialStatisticssCreateDto input);

        Task<EngineerProductionSolutionMaterialStatisticssDto> UpdateAsync(
            Guid id,
            EngineerProductionSolutionMaterialStatisticssUpdateDto input
        );
    }
}
