/*
 * Declares the contract for optimize saw picture browse records. Along with paged and
 * navigation-property reads, create, update and delete, and a work-order lookup, it exposes two
 * batch inserts, a delete variant that returns a string, a parameter query, split-saw cutting
 * handling, and an unpaged list by wono. The two batch inserts take the same input type but differ
 * in result: one returns a single DTO and the other returns nothing.
 */
using System;
using Fentavan.Utility.Dto.Shared;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public interface IOptimizeSawPictureBrowseAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeSawPictureBrowseWithNavigationPropertiesDto>> GetListAsync(GetOptimizeSawPictureBrowsesInput input);

        Task<OptimizeSawPictureBrowseWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizeSawPictureBrowseDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Takes a delete DTO instead of an id and returns a string rather than a DTO, separate
        /// from the id-based DeleteAsync.
        /// </summary>
        Task<string> ExecuteByProcAsync(OptimizeSawPictureBrowseDeleteDto input);

        Task<OptimizeSawPictureBrowseDto> CreateAsync(OptimizeSawPictureBrowseCreateDto input);

        Task<OptimizeSawPictureBrowseDto> UpdateAsync(Guid id, OptimizeSawPictureBrowseUpdateDto input);
        /// <summary>
        /// Returns one OptimizeSawPictureBrowseDto for a whole list of inputs, whereas
        /// InsertOptimizeSawPictureBrowseManyAsync takes the same list and returns no data.
        /// </summary>
        Task<OptimizeSawPictureBrowseDto> BatchInsertListAsync(List<OptimizeSawPictureBrowseCreateDto> inputs);
        /// <summary>
        /// 获取获取版式编号参数
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<OptimizeSawPictureBrowseDto>> GetOptimizeSawPictureBrowseForWonoParametersAsync(GetOptimizeSawPictureBrowseForWonoParametersInput input);
        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="inputs"></param>
        /// <returns></returns>
        Task InsertOptimizeSawPictureBrowseManyAsync(List<OptimizeSawPictureBrowseCreateDto> inputs);

        /// <summary>
        /// 处理分割锯切版式信息
        /// </summary>
        /// <returns></returns>
        Task DealSplitSawCuttingPictureAsync(DealSplitSawCuttingPictureDto dealSplitSawCuttingPictureDto);

        /// <summary>
        /// Filters by a single wono string and returns an unpaged list.
        /// </summary>
        Task<List<OptimizeSawPictureBrowseDto>> GetOptimizeSawPictureBrowseForWonoAsync(string wono);
    }
}
