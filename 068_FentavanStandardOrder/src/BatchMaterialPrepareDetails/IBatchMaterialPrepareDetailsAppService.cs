/*
 * Contract for detail lines of batch material preparation. Reads can return a detail paired with
 * its linked preparation, and a paged lookup lists preparations for choosing that link. A separate
 * item query returns bare detail records from the same filter input.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.BatchMaterialPrepareDetails
{
    public interface IBatchMaterialPrepareDetailsAppService : IApplicationService
    {
        /// <summary>
        /// Returns details paired with their preparation; GetItemAsync takes the same input type
        /// but returns details alone.
        /// </summary>
        Task<PagedResultDto<BatchMaterialPrepareDetailWithNavigationPropertiesDto>> GetListAsync(GetBatchMaterialPrepareDetailsInput input);

        Task<BatchMaterialPrepareDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<BatchMaterialPrepareDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetBatchMaterialPrepareLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<BatchMaterialPrepareDetailDto> CreateAsync(BatchMaterialPrepareDetailCreateDto input);

        Task<BatchMaterialPrepareDetailDto> UpdateAsync(Guid id, BatchMaterialPrepareDetailUpdateDto input);
        /// <summary>
        /// 获取执行批量物料准备的条码items
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<BatchMaterialPrepareDetailDto>> GetItemAsync(GetBatchMaterialPrepareDetailsInput input);
    }
}
