/*
 * Declares the contract for metal records under production solution details: Guid-keyed CRUD, a
 * paged list of navigation-property views and a lookup over solution details, with no query by
 * solution number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailMetals
{
    public interface IEngineerProductionSolutionDetailMetalsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionSolutionDetailMetalWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionSolutionDetailMetalsInput input);

        /// <summary>
        /// Fetches one metal record with navigation properties, unlike GetAsync.
        /// </summary>
        Task<EngineerProductionSolutionDetailMetalWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionSolutionDetailMetalDto> GetAsync(Guid id);

        /// <summary>
        /// Returns LookupDto&lt;Guid?&gt; pages over production solution details.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionSolutionDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionSolutionDetailMetalDto> CreateAsync(EngineerProductionSolutionDetailMetalCreateDto input);

        Task<EngineerProductionSolutionDetailMetalDto> UpdateAsync(
            Guid id,
            EngineerProductionSolutionDetailMetalUpdateDto input
        );
    }
}
