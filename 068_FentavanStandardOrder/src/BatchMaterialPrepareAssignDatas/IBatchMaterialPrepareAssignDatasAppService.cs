/*
 * Contract for assignment records of batch material preparation. Besides standard paged listing,
 * fetch, create, update and delete, it assigns a decimal quantity from one preparation detail to
 * one machine. Two further calls start and end processing for a single record by id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.BatchMaterialPrepareAssignDatas
{
    public interface IBatchMaterialPrepareAssignDatasAppService : IApplicationService
    {
        Task<PagedResultDto<BatchMaterialPrepareAssignDataDto>> GetListAsync(GetBatchMaterialPrepareAssignDatasInput input);

        Task<BatchMaterialPrepareAssignDataDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BatchMaterialPrepareAssignDataDto> CreateAsync(BatchMaterialPrepareAssignDataCreateDto input);

        Task<BatchMaterialPrepareAssignDataDto> UpdateAsync(Guid id, BatchMaterialPrepareAssignDataUpdateDto input);
        /// <summary>
        /// 批量物料准备分发数据
        /// </summary>
        /// <param name="batchMaterialPrepareDetailId"></param>
        /// <param name="machineId"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        Task<BatchMaterialPrepareAssignDataDto> AssignAsync(Guid batchMaterialPrepareDetailId, Guid machineId,decimal quantity);

        /// <summary>
        /// StartProcessAsync and EndProcessAsync both take only the record id and return no value.
        /// </summary>
        Task StartProcessAsync(Guid id);
        Task EndProcessAsync(Guid id);
    }
}
