/*
 * CRUD contract for optimization log rows: paged filtered listing, fetch by Guid id, create,
 * update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeLogs
{
    public interface ICSVOptimizeLogsAppService : IApplicationService
    {
        Task<PagedResultDto<CSVOptimizeLogDto>> GetListAsync(GetCSVOptimizeLogsInput input);

        Task<CSVOptimizeLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVOptimizeLogDto> CreateAsync(CSVOptimizeLogCreateDto input);

        /// <summary>
        /// The id argument picks the row, and the input carries the replacement values.
        /// </summary>
        Task<CSVOptimizeLogDto> UpdateAsync(
            Guid id, 
            CSVOptimizeLogUpdateDto input
        );
    }
}
