/*
 * Declares the service contract for saw picture browse records. Alongside the standard listing,
 * reads, work order lookup, create, update and delete, it adds three operations. The first is a
 * batch insert that takes a list of create DTOs and returns one DTO. The second takes an
 * EngineerDealSplitSawCuttingPictureDto and returns nothing. The third is a query filtered by
 * GetEngineerOptimizeSawPictureBrowseForWonoParametersInput that returns a plain list rather than
 * a page.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses
{
    public interface IEngineerOptimizeSawPictureBrowsesAppService :
        IApplicationService
    {
        /// <summary>
        /// Returns a paged result with a total count, whereas the later filtered query returns a
        /// bare list.
        /// </summary>
        Task<PagedResultDto<EngineerOptimizeSawPictureBrowseWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizeSawPictureBrowsesInput input);

        Task<EngineerOptimizeSawPictureBrowseWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizeSawPictureBrowseDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizeSawPictureBrowseDto> CreateAsync(EngineerOptimizeSawPictureBrowseCreateDto input);

        Task<EngineerOptimizeSawPictureBrowseDto> UpdateAsync(Guid id, EngineerOptimizeSawPictureBrowseUpdateDto input);

        /// <summary>
        /// 批量新增切割图
        /// </summary>
        Task<EngineerOptimizeSawPictureBrowseDto> EngineerBatchInsertListAsync(List<EngineerOptimizeSawPictureBrowseCreateDto> inputs);
        /// <summary>
        /// 处理拆分后切割图
        /// </summary>
        Task DealSplitSawCuttingPictureAsync(EngineerDealSplitSawCuttingPictureDto dealSplitSawCuttingPictureDto);

        /// <summary>
        /// 根据输入条件查询工单排程图详细
        /// </summary>
        Task<List<EngineerOptimizeSawPictureBrowseDto>> GetEngineerOptimizeSawPictureBrowseForWonoParametersAsync(GetEngineerOptimizeSawPictureBrowseForWonoParametersInput getEngineerOptimizeSawPictureBrowseForWonoParametersInput);
    }
}
