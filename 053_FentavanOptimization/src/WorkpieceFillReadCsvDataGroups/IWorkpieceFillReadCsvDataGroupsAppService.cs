/*
 * Declares the application-service contract for workpiece fill CSV data groups. It covers paged
 * listing, fetch, create, update and delete by Guid, a pivot query keyed by plan number that
 * yields dynamic rows, and bulk delete and insert over DTO lists.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDataGroups
{
    public interface IWorkpieceFillReadCsvDataGroupsAppService
        : IApplicationService
    {
        Task<PagedResultDto<WorkpieceFillReadCsvDataGroupDto>> GetListAsync(GetWorkpieceFillReadCsvDataGroupsInput input);

        Task<WorkpieceFillReadCsvDataGroupDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<WorkpieceFillReadCsvDataGroupDto> CreateAsync(WorkpieceFillReadCsvDataGroupCreateDto input);

        Task<WorkpieceFillReadCsvDataGroupDto> UpdateAsync(Guid id, WorkpieceFillReadCsvDataGroupUpdateDto input);
        /// <summary>
        /// Returns ExpandoObject rows, so each row's property set can vary at runtime; callers read
        /// pivoted fields by name rather than through a fixed DTO.
        /// </summary>
        Task<List<ExpandoObject>> GetWorkpieceFillReadCsvDataGroupByPlanNoPivotData(string planNo);

        #region bulk

        /// <summary>
        /// Bulk members take whole DTOs, whereas DeleteAsync takes only a Guid.
        /// </summary>
        Task BulkDeleteAsync(List<WorkpieceFillReadCsvDataGroupDto> input);

        Task BulkInsertAsync(List<WorkpieceFillReadCsvDataGroupDto> input);

        #endregion
    }
}
