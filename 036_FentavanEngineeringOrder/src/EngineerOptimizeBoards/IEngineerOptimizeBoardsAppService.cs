/*
 * Declares the service contract for optimize board records. It shares the work order lookup and
 * navigation-property reads of the other optimize services. It adds a query that finds boards by
 * plan numbers and returns a plain list rather than a paged result, reusing the list input type as
 * its filter.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBoards
{
    public interface IEngineerOptimizeBoardsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerOptimizeBoardWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizeBoardsInput input);

        Task<EngineerOptimizeBoardWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizeBoardDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizeBoardDto> CreateAsync(EngineerOptimizeBoardCreateDto input);

        Task<EngineerOptimizeBoardDto> UpdateAsync(Guid id, EngineerOptimizeBoardUpdateDto input);
        /// <summary>
        /// 通过计划单号查询排版信息
        /// </summary>
        /// <param name="getOptimizeBoards">pageNum为需要返回的对象数量,不分页返回都查询需要的对象把pageNum传递为0</param>
        Task<List<EngineerOptimizeBoardDto>> GetOptimizeBoardsByPlanNosAsync(GetEngineerOptimizeBoardsInput getOptimizeBoards);
    }
}
