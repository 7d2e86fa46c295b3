/*
 * Declares the ABP CRUD contract for fill optimization log entries: a paged, filtered list, plus
 * get, delete, create and update keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.FillOptimizationLogs
{
    public interface IFillOptimizationLogsAppService : IApplicationService
    {
        Task<PagedResultDto<FillOptimizationLogDto>> GetListAsync(GetFillOptimizationLogsInput input);

        Task<FillOptimizationLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FillOptimizationLogDto> CreateAsync(FillOptimizationLogCreateDto input);

        Task<FillOptimizationLogDto> UpdateAsync(Guid id, FillOptimizationLogUpdateDto input);
    }
}
