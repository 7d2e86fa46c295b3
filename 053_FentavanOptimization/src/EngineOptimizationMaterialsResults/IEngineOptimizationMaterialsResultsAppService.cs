/*
 * Declares the application-service contract for materials result records. It offers Guid-keyed
 * CRUD, a paged list, bulk insert and update, and a query that returns strings for a given result
 * id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineOptimizationMaterialsResults
{
    public interface IEngineOptimizationMaterialsResultsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineOptimizationMaterialsResultDto>> GetListAsync(GetEngineOptimizationMaterialsResultsInput input);

        Task<EngineOptimizationMaterialsResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineOptimizationMaterialsResultDto> CreateAsync(EngineOptimizationMaterialsResultCreateDto input);

        Task<EngineOptimizationMaterialsResultDto> UpdateAsync(Guid id, EngineOptimizationMaterialsResultUpdateDto input);
        Task BlukInsertAsync(List<EngineOptimizationMaterialsResultCreateDto> inputs);
        Task BulkUpdateAsync(List<EngineOptimizationMaterialsResultDto> inputs);
        /// <summary>
        /// The result id is passed as a string, not a Guid, and the answer is a plain list of
        /// strings rather than DTOs.
        /// </summary>
        Task<List<string>> GetByMaterialAsync(string engineOptimizationResultsId);
    }
}
