/*
 * Declares create, read, update and delete for optimize log records: a paged filtered list, fetch
 * by id, delete, and create and update calls that return the stored OptimizeLogDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeLogs
{
    public interface IOptimizeLogAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeLogDto>> GetListAsync(GetOptimizeLogsInput input);

        Task<OptimizeLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizeLogDto> CreateAsync(OptimizeLogCreateDto input);

        Task<OptimizeLogDto> UpdateAsync(Guid id, OptimizeLogUpdateDto input);
    }
}
