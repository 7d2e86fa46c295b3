/*
 * Contract for optimized board rows: CRUD by Guid id, plus a paged list and an unpaged list with
 * navigation properties that share GetCSVOptimizeBoardsInput. It also has batch operations over
 * whole optimization runs. Batch insert and reject return nothing, while the nesting and engine
 * batch inserts each return a result object. Batch delete and report output address runs by plan
 * number strings.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public interface ICSVOptimizeBoardsAppService : IApplicationService
    {
        /// <summary>
        /// Returns a page plus a total count. GetCSVOptimizeBoardListAsync takes the same input but
        /// returns a plain list of rows with their related entities.
        /// </summary>
        Task<PagedResultDto<CSVOptimizeBoardDto>> GetListAsync(GetCSVOptimizeBoardsInput input);

        Task<CSVOptimizeBoardDto> GetAsync(Guid id);

        /// <summary>
        /// Deletes one row by id. Removing all rows of several plans goes through
        /// BatchDeleteCSVOptimizeDataAsync instead.
        /// </summary>
        Task DeleteAsync(Guid id);

        Task<CSVOptimizeBoardDto> CreateAsync(CSVOptimizeBoardCreateDto input);

        Task<CSVOptimizeBoardDto> UpdateAsync(
            Guid id, 
            CSVOptimizeBoardUpdateDto input
        );

        /// <summary>
        /// 批量插入数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task BatchInsertCSVOptimizeDataAsync(BatchInsertCSVOptimizeDataDto input);

        /// <summary>
        /// 批量删除优化数据
        /// </summary>
        /// <param name="planNos"></param>
        /// <returns></returns>
        Task BatchDeleteCSVOptimizeDataAsync(List<string> planNos);

        /// <summary>
        /// 驳回批量优化数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task RejectBatchOptimizeDataAsync(RejectBatchDto input);

        /// <summary>
        /// 批量插入批量优化数据(用板优化)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<BatchInsertNesttingOptimizeDataResult> BatchInsertNesttingOptimizeDataAsync(
            BatchInsertNesttingOptimizeDataDto input);

        /// <summary>
        /// 获取优化板件导航列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<CSVOptimizeBoardWithNavigationPropertiesDto>> GetCSVOptimizeBoardListAsync(
            GetCSVOptimizeBoardsInput input);

        /// <summary>
        /// 批量插入批量优化数据(引擎优化)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<BatchInsertEngineOptimizeDataResult> BatchInsertEngineOptimizeDataAsync(
            BatchInsertEngineOptimizeDataDto input);


        /// <summary>
        /// 输出报表数据(引擎优化)
        /// </summary>
        /// <param name="planNo"></param>
        /// <returns></returns>
        Task OutputBoardReportEngineAsync(string planNo);
    }
}
