/*
 * Declares the contract for production solutions. It extends Guid-keyed CRUD and a paged list with
 * scheduling and with-properties queries, bulk date updates and two rejection paths, most keyed by
 * an optional solution number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionSolutions
{

    public interface IEngineerProductionSolutionsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionSolutionDto>> GetListAsync(GetEngineerProductionSolutionsInput input);

        Task<EngineerProductionSolutionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionSolutionDto> CreateAsync(EngineerProductionSolutionCreateDto input);

        Task<EngineerProductionSolutionDto> UpdateAsync(Guid id, EngineerProductionSolutionUpdateDto input);

        /// <summary>
        /// Takes a dedicated scheduling input and returns an unpaged List of solution DTOs.
        /// </summary>
        Task<List<EngineerProductionSolutionDto>> GetPruductionShedulingAsync(
            GetPruductionShedulingInput getPruductionShedulingInput);
        /// <summary>
        /// SolutionNo defaults to null; the operation returns only a Task.
        /// </summary>
        Task RejectEngineerSolutionAsync(string SolutionNo = null);
        /// <summary>
        /// The with-properties view can be fetched by an optional nullable Guid here or by solution
        /// number below; both keys default to null and both return Lists.
        /// </summary>
        Task<List<EngineerProductionSolutionWithPropertiesDto>> GetEngineerProductionSolutionWithPropertiesAsync(
            Guid? productionSolutionId = null);
        Task<List<EngineerProductionSolutionWithPropertiesDto>> GetEngineerProductionSolutionWithPropertiesByEngineerSolutionNoAsync(
            string EngineerSolutionNo = null);
        /// <summary>
        /// Updates many solutions in one call from a List of update DTOs; unlike UpdateAsync, no
        /// separate Guid is passed.
        /// </summary>
        Task UpdateProductionSolutionDateAsync(
            List<EngineerProductionSolutionUpdateDto> productionSolutionUpdateDtos);
        /// <summary>
        /// The second rejection path takes a RejectEngineerProductionSolutionDto instead of a bare
        /// solution number string.
        /// </summary>
        Task RejectProductionSolutionAsync(
            RejectEngineerProductionSolutionDto rejectEngineerProductionSolutionDto);
        /// <summary>
        /// Returns a single DTO for an optional solution number, whereas the with-properties query
        /// by the same key returns a List.
        /// </summary>
        Task<EngineerProductionSolutionDto> GetEngineerProductionSolutionForSolutionNoAsync(string EngineerSolutionNo = null);
    }
}
