/*
 * Declares the contract for optimize board records: paged and navigation-property reads, create,
 * update and delete, and a work-order lookup. It also has plan-oriented operations that delete
 * boards or list them by plan number, plus an unpaged list filtered by a single wono string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeBoards
{
    public interface IOptimizeBoardAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeBoardWithNavigationPropertiesDto>> GetListAsync(GetOptimizeBoardsInput input);

        Task<OptimizeBoardWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizeBoardDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizeBoardDto> CreateAsync(OptimizeBoardCreateDto input);

        Task<OptimizeBoardDto> UpdateAsync(Guid id, OptimizeBoardUpdateDto input);
        /// <summary>
        /// Keyed by the PlanNo string instead of a Guid id, and it reports no count of removed
        /// rows.
        /// </summary>
        Task DeleteByPlanNoAsync(string PlanNo);
        /// <summary>
        /// 根据计划号查询计划板材列表
        /// </summary>
        /// <param name="getOptimizeBoards"></param>
        /// <returns></returns>
        Task<List<OptimizeBoardDto>> GetOptimizeBoardsByPlanNosAsync(GetOptimizeBoardsInput getOptimizeBoards);

        /// <summary>
        /// Returns a plain list for one wono string, unlike GetListAsync, which wraps its results
        /// in a PagedResultDto with a total count.
        /// </summary>
        Task<List<OptimizeBoardDto>> GetOptimizeBoardsForWonoAsync(string wono);
    }
}
