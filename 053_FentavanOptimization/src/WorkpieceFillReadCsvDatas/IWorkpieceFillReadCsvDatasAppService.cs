/*
 * Declares the application-service contract for workpiece fill CSV data rows. Alongside typed CRUD
 * and bulk operations, it exposes loosely typed members: a table query returning object, field
 * addition and batch insert over ExpandoObject lists, a parameterless rebuild, and a lookup by
 * file name.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDatas
{
    public interface IWorkpieceFillReadCsvDatasAppService
        : IApplicationService
    {
        Task<PagedResultDto<WorkpieceFillReadCsvDataDto>> GetListAsync(GetWorkpieceFillReadCsvDatasInput input);

        Task<WorkpieceFillReadCsvDataDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<WorkpieceFillReadCsvDataDto> CreateAsync(WorkpieceFillReadCsvDataCreateDto input);

        Task<WorkpieceFillReadCsvDataDto> UpdateAsync(Guid id, WorkpieceFillReadCsvDataUpdateDto input);
        /// <summary>
        /// Reuses GetListAsync's filter input but returns object, so callers must know the result's
        /// runtime shape.
        /// </summary>
        Task<object> GetWorkpieceFillReadCsvDataDataTable(GetWorkpieceFillReadCsvDatasInput input);
        Task<object> AddField(List<ExpandoObject> paramList);

        /// <summary>
        /// Batch insert pairs the dynamic rows with a file name and an integer index.
        /// </summary>
        Task BatchInsertData(List<ExpandoObject> paramList,string fileName, int upiIndex);

        Task ReBuildWorkpieceFillReadCsvData();

        Task<List<ExpandoObject>> GetWorkpieceFillReadCsvData(string fileName);

        #region bulk

        Task BulkDeleteAsync(List<WorkpieceFillReadCsvDataDto> input);

        Task BulkInsertAsync(List<WorkpieceFillReadCsvDataDto> input);

        #endregion
    }
}
