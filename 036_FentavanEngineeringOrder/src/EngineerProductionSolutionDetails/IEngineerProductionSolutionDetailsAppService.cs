/*
 * Declares the contract for production solution detail records. It provides Guid-keyed CRUD, a
 * paged list of navigation-property views, a production solution lookup and an unpaged query by
 * solution number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetails
{
    public interface IEngineerProductionSolutionDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionSolutionDetailWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionSolutionDetailsInput input);

        /// <summary>
        /// Fetches one detail with navigation properties; GetAsync returns the plain DTO for the
        /// same id.
        /// </summary>
        Task<EngineerProductionSolutionDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionSolutionDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionSolutionDetailDto> CreateAsync(EngineerProductionSolutionDetailCreateDto input);

        Task<EngineerProductionSolutionDetailDto> UpdateAsync(
            Guid id,
            EngineerProductionSolutionDetailUpdateDto input
        );
        /// <summary>
        /// SolutionNO defaults to null and may be omitted; the result is a plain List with no
        /// paging or total count.
        /// </summary>
        Task<List<EngineerProductionSolutionDetailDto>> GetEngineerProductionSolutionDetailsByEngineerSolutionNoAsync(
            string SolutionNO = null);
    }
}
