/*
 * Declares the contract for optimize saw records: a paged list and single fetch with or without
 * navigation properties, create, update and delete, a work-order lookup, and one query that
 * returns a single saw DTO from the paged query's input type.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeSaws
{
    public interface IOptimizeSawsAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeSawWithNavigationPropertiesDto>> GetListAsync(GetOptimizeSawsInput input);

        Task<OptimizeSawWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizeSawDto> GetAsync(Guid id);

        /// <summary>
        /// Results are paged through LookupRequestDto and keyed by a nullable Guid, matching the
        /// other optimize services' work-order lookups.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizeSawDto> CreateAsync(OptimizeSawCreateDto input);

        Task<OptimizeSawDto> UpdateAsync(Guid id, OptimizeSawUpdateDto input);
        /// <summary>
        /// 确认优化结果获取最终切割数据列表
        /// </summary>
        /// <param name="getOptimizeSawsInput"></param>
        /// <returns></returns>
        Task<OptimizeSawDto> GetOptimizeSawByConfirmOptimizeResultAsync(GetOptimizeSawsInput getOptimizeSawsInput);
    }
}
