/*
 * CRUD contract for optimization batch browse rows keyed by Guid id. It also has an unpaged list
 * query that matches rows by a partial plan number.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeBatchBrowses
{
    public interface ICSVOptimizeBatchBrowsesAppService : IApplicationService
    {
        /// <summary>
        /// This query is paged and filtered, unlike the plan-number search, which returns a plain
        /// List with no total count.
        /// </summary>
        Task<PagedResultDto<CSVOptimizeBatchBrowseDto>> GetListAsync(GetCSVOptimizeBatchBrowsesInput input);

        Task<CSVOptimizeBatchBrowseDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVOptimizeBatchBrowseDto> CreateAsync(CSVOptimizeBatchBrowseCreateDto input);

        Task<CSVOptimizeBatchBrowseDto> UpdateAsync(
            Guid id, 
            CSVOptimizeBatchBrowseUpdateDto input
        );

        /// <summary>
        /// 根据计划编号模糊查询分析页面导航
        /// </summary>
        /// <param name="planNo"></param>
        /// <returns></returns>
        Task<List<CSVOptimizeBatchBrowseDto>> GetPlanNoBlurListAsync(string planNo);
    }
}
