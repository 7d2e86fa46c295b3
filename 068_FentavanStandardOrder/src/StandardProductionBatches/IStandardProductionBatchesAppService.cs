/*
 * Declares operations on production batches, with a paged lookup over production solutions. It
 * adds two id-only actions, BatchReleaseAsync and MaterialPreparationAsync, that return no value,
 * and a parameterless Gantt query that returns a plain list. GetListAsync pages plain batch DTOs,
 * and only GetWithNavigationPropertiesAsync returns the navigation-property form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionBatches
{
    public interface IStandardProductionBatchesAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionBatchDto>> GetListAsync(GetStandardProductionBatchesInput input);

        Task<StandardProductionBatchWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionBatchDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionSolutionLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionBatchDto> CreateAsync(StandardProductionBatchCreateDto input);

        Task<StandardProductionBatchDto> UpdateAsync(Guid id, StandardProductionBatchUpdateDto input);
        /// <summary>
        /// Takes only the batch id and returns no result, so a caller must read the batch again to
        /// see its state afterwards.
        /// </summary>
        Task BatchReleaseAsync(Guid id);
     
        Task MaterialPreparationAsync(Guid id);
        /// <summary>
        /// 获取生产批次甘特图显示
        /// </summary>
        /// <returns></returns>
        Task<List<ProductionBatcheOrderGanttDto>> ProductionBatcheOrderGanttAsync();
    }
}
