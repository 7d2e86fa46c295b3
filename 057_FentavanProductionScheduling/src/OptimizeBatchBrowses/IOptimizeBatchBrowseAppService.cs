/*
 * Declares the application-service contract for optimize batch browse records. It offers paged
 * listing and single fetch, with or without navigation properties, create, update and delete, a
 * work-order lookup for pickers, an unpaged filtered list, and a bulk removal of a work order's
 * optimize data.
 */
using System;
using Fentavan.Utility.Dto.Shared;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeBatchBrowses
{
    public interface IOptimizeBatchBrowseAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeBatchBrowseWithNavigationPropertiesDto>> GetListAsync(GetOptimizeBatchBrowsesInput input);

        Task<OptimizeBatchBrowseWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizeBatchBrowseDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup items are keyed by a nullable Guid, unlike the Guid-keyed lookup of the machine
        /// service, and paging comes from LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizeBatchBrowseDto> CreateAsync(OptimizeBatchBrowseCreateDto input);

        Task<OptimizeBatchBrowseDto> UpdateAsync(Guid id, OptimizeBatchBrowseUpdateDto input);
        /// <summary>
        /// 获取看板的优化情况
        /// </summary>
        /// <param name="getOptimizeBatchBrowsesInput"></param>
        /// <returns></returns>
        Task<List<OptimizeBatchBrowseDto>> GetOptimizeBatchBrowsesAsync(GetOptimizeBatchBrowsesInput getOptimizeBatchBrowsesInput);

        /// <summary>
        /// Takes a dedicated input type rather than an id and returns no data, so a caller learns
        /// of failure only through the task's exception.
        /// </summary>
        Task DeleteWorkOrderOptimizeDataAsync(DeleteWorkOrderOptimizeData deleteWorkOrderOptimizeData);
    }
}
