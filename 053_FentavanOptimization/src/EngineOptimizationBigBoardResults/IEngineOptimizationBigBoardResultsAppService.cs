/*
 * Declares the application-service contract for big board result records. It has Guid-keyed CRUD
 * with a paged list, plus list-based bulk insert and bulk update that return no value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineOptimizationBigBoardResults
{
    public interface IEngineOptimizationBigBoardResultsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineOptimizationBigBoardResultDto>> GetListAsync(GetEngineOptimizationBigBoardResultsInput input);

        Task<EngineOptimizationBigBoardResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineOptimizationBigBoardResultDto> CreateAsync(EngineOptimizationBigBoardResultCreateDto input);

        Task<EngineOptimizationBigBoardResultDto> UpdateAsync(Guid id, EngineOptimizationBigBoardResultUpdateDto input);
        /// <summary>
        /// The insert list uses create DTOs and the update list uses full DTOs, matching the
        /// pattern in the other result services.
        /// </summary>
        Task BlukInsertAsync(List<EngineOptimizationBigBoardResultCreateDto> inputs);
        Task BulkUpdateAsync(List<EngineOptimizationBigBoardResultDto> inputs);
    }
}
