/*
 * Exposes plain create, read, update, delete and paged listing for optimization package detail log
 * records, each addressed by Guid id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.Package.OptimizationPackageDetailLogs
{
    public interface IOptimizationPackageDetailLogsAppService : IApplicationService
    {
        /// <summary>
        /// Returns the log DTOs alone, with no joined parent record.
        /// </summary>
        Task<PagedResultDto<OptimizationPackageDetailLogDto>> GetListAsync(GetOptimizationPackageDetailLogsInput input);

        Task<OptimizationPackageDetailLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizationPackageDetailLogDto> CreateAsync(OptimizationPackageDetailLogCreateDto input);

        Task<OptimizationPackageDetailLogDto> UpdateAsync(Guid id, OptimizationPackageDetailLogUpdateDto input);
    }
}
