/*
 * Declares the application-service contract for optimization result records. Beyond Guid-keyed
 * CRUD it adds bulk insert and update, an insert with an optional cover flag, and string-returning
 * summary and saw kanban queries keyed by date strings or a zip name. Two bulk deletes round it
 * out, one by zip name and one by creation-time range plus an address string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineOptimizationResults
{
    public interface IEngineOptimizationResultsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineOptimizationResultDto>> GetListAsync(GetEngineOptimizationResultsInput input);

        Task<EngineOptimizationResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineOptimizationResultDto> CreateAsync(EngineOptimizationResultCreateDto input);

        Task<EngineOptimizationResultDto> UpdateAsync(Guid id, EngineOptimizationResultUpdateDto input);
        Task BlukInsertAsync(List<EngineOptimizationResultCreateDto> inputs);
        /// <summary>
        /// isCover is a nullable bool that defaults to null, so callers can leave it out or pass
        /// true or false, giving three distinct argument states.
        /// </summary>
        Task<EngineOptimizationResultDto> InsertAsync(EngineOptimizationResultCreateDto input,bool? isCover=null);
        Task BulkUpdateAsync(List<EngineOptimizationResultDto> inputs);
        /// <summary>
        /// Both dates are strings that default to empty, so a call with no arguments is valid and
        /// passes two empty strings.
        /// </summary>
        Task<string> GetSummaryAsync(string startDate = "", string endDate = "");
        /// <summary>
        /// Paging uses explicit pageIndex and pageSize ints rather than a PagedResultDto, and the
        /// whole page comes back as one string.
        /// </summary>
        Task<string> GetSawKanbanZipNameListAsync(string startDate, string endDate, string filterText, int pageIndex, int pageSize);
        Task<List<string>> GetSawKanbanAsync(string zipName);
        
        Task<string> GetSawKanbanExcelAsync(string zipName);
        
        /// <summary>
        /// Like GetSawKanbanAsync, this is keyed by zip name and returns a list of strings.
        /// </summary>
        Task<List<string>> GetMaterialSizeKanbanAsync(string zipName);
        Task BulkDeleteAsync(string zipName);
        /// <summary>
        /// The upper bound maxDate comes first and the lower bound minDate comes last, with
        /// ipAddress between them, so positional callers must not swap the two dates.
        /// </summary>
        Task BulkDeleteByCreationTimeAsync(DateTime maxDate, string ipAddress, DateTime minDate);


    }
}
