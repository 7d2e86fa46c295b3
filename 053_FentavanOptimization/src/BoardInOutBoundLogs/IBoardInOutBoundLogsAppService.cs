/*
 * Application service contract for log rows. It covers single-row read, create, update and delete
 * by Guid id, a paged filtered list, a batch create, and statistics queries over leftover
 * material.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    public interface IBoardInOutBoundLogsAppService : IApplicationService
    {
        /// <summary>
        /// Filters and paging come from GetBoardInOutBoundLogsInput, and the result pairs the page
        /// items with a total count.
        /// </summary>
        Task<PagedResultDto<BoardInOutBoundLogDto>> GetListAsync(GetBoardInOutBoundLogsInput input);

        Task<BoardInOutBoundLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BoardInOutBoundLogDto> CreateAsync(BoardInOutBoundLogCreateDto input);

        Task<BoardInOutBoundLogDto> UpdateAsync(Guid id, BoardInOutBoundLogUpdateDto input);

        /// <summary>
        /// Takes the wrapper whose list holds one create input per row. It returns nothing, so
        /// callers get no per-row ids back.
        /// </summary>
        Task BatchCreateBoardInOutBoundLogAsync(
            BatchBoardInOutBoundLogDto input);

        /// <summary>
        /// 物料统计
        /// </summary>
        /// <param name="offCutMaterialStatisticsDto">物料统计对象</param>
        /// <returns></returns>
        Task<ListResultDto<OffCutMaterialStatisticsResultDto>> GetOffCutMaterialStatisticsAsync(
            OffCutMaterialStatisticsDto offCutMaterialStatisticsDto);

        /// <summary>
        /// 余料产生统计(每日)
        /// </summary>
        Task<ListResultDto<EveryDayOffCutMaterialStatisticsResultDto>> GetEveryDayOffCutMaterialStatisticsAsync();

        /// <summary>
        /// 余料产生统计(每周)
        /// </summary>
        Task<ListResultDto<EveryDayOffCutMaterialStatisticsResultDto>> GetEveryWeekOffCutMaterialStatisticsAsync(
            EveryWeekQueryType everyWeekQueryType);

    }
}
