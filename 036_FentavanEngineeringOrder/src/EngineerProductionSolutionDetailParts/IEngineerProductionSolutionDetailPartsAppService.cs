/*
 * Declares the contract for part records under production solution details. It combines Guid-keyed
 * CRUD, a paged list of navigation-property views and a solution detail lookup with a routing
 * update and an unpaged query by solution number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailParts
{
    public interface IEngineerProductionSolutionDetailPartsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionSolutionDetailPartWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionSolutionDetailPartsInput input);

        Task<EngineerProductionSolutionDetailPartWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionSolutionDetailPartDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup targets production solution details and returns LookupDto&lt;Guid?&gt; pages.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionSolutionDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionSolutionDetailPartDto> CreateAsync(EngineerProductionSolutionDetailPartCreateDto input);

        Task<EngineerProductionSolutionDetailPartDto> UpdateAsync(
            Guid id,
            EngineerProductionSolutionDetailPartUpdateDto input
        );
        /// <summary>
        /// Updates part routing from one input object and returns only a Task, so no updated parts
        /// come back.
        /// </summary>
        Task UpdateEngineerProductionSolutionPartsRoutingAsync(UpdateEngineerProductionSolutionPartsRoutingInput updateEngineerProductionSolutionPartsRoutingInput
           );
        /// <summary>
        /// SolutionNo is optional and defaults to null; parts come back as an unpaged List of plain
        /// DTOs.
        /// </summary>
        Task<List<EngineerProductionSolutionDetailPartDto>> GetEngineerProductionSolutionDetailPartsBySolutionNoAsync(string SolutionNo = null);
    }
}
