/*
 * Declares the application-service contract for picture result records. It provides Guid-keyed
 * CRUD, a paged list, and list-based bulk insert and update that return nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineOptimizationPictureResults
{
    public interface IEngineOptimizationPictureResultsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineOptimizationPictureResultDto>> GetListAsync(GetEngineOptimizationPictureResultsInput input);

        Task<EngineOptimizationPictureResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineOptimizationPictureResultDto> CreateAsync(EngineOptimizationPictureResultCreateDto input);

        Task<EngineOptimizationPictureResultDto> UpdateAsync(Guid id, EngineOptimizationPictureResultUpdateDto input);
        /// <summary>
        /// Bulk insert expects create DTOs, while bulk update expects full DTOs.
        /// </summary>
        Task BlukInsertAsync(List<EngineOptimizationPictureResultCreateDto> inputs);
        Task BulkUpdateAsync(List<EngineOptimizationPictureResultDto> inputs);
    }
}
