/*
 * Declares the contract for comparing optimization fill results. It offers single-record CRUD
 * keyed by Guid and paged listing through GetOptimizationFillResultComparesInput. The bulk delete
 * and bulk insert operations both take full DTO lists rather than ids and return a bare Task, so
 * no stored records come back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.OptimizationFillResultCompares
{
    public interface IOptimizationFillResultComparesAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizationFillResultCompareDto>> GetListAsync(GetOptimizationFillResultComparesInput input);

        Task<OptimizationFillResultCompareDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OptimizationFillResultCompareDto> CreateAsync(OptimizationFillResultCompareCreateDto input);

        /// <summary>
        /// Returns the updated DTO, while the bulk methods below return no data.
        /// </summary>
        Task<OptimizationFillResultCompareDto> UpdateAsync(Guid id, OptimizationFillResultCompareUpdateDto input);

        /// <summary>
        /// 批量删除
        /// </summary>
        Task BulkDeleteAsync(List<OptimizationFillResultCompareDto> input);

        /// <summary>
        /// 批量新增
        /// </summary>
        Task BulkInsertAsync(List<OptimizationFillResultCompareDto> input);
    }
}
