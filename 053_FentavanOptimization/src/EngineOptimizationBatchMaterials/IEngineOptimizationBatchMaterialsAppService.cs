/*
 * Declares the application-service contract for batch material records. Beyond Guid-keyed CRUD it
 * provides bulk insert, bulk update and two bulk deletes, all taking lists and returning a bare
 * Task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineOptimizationBatchMaterials
{
    public interface IEngineOptimizationBatchMaterialsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineOptimizationBatchMaterialDto>> GetListAsync(GetEngineOptimizationBatchMaterialsInput input);

        Task<EngineOptimizationBatchMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineOptimizationBatchMaterialDto> CreateAsync(EngineOptimizationBatchMaterialCreateDto input);

        Task<EngineOptimizationBatchMaterialDto> UpdateAsync(Guid id, EngineOptimizationBatchMaterialUpdateDto input);
        Task BlukInsertAsync(List<EngineOptimizationBatchMaterialCreateDto> inputs);
        Task BulkUpdateAsync(List<EngineOptimizationBatchMaterialDto> inputs);
        /// <summary>
        /// Both bulk deletes take a List of strings and return nothing; the method chosen, not the
        /// argument type, sets which string key the values are matched against.
        /// </summary>
        Task BulkDeleteAsync(List<string> inputs);
        Task BulkDeleteMatCodeAsync(List<string> inputs);
    }
}
