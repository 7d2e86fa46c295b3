/*
 * Defines the standard application-service contract for operation abnormal part records: a paged
 * list filtered by GetStandardOrderOperationAbnormalPartsInput, and fetch, update and deletion by
 * Guid id. Creation and update return a StandardOrderOperationAbnormalPartDto.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System;

namespace Fentavan.StandardOrder.StandardOrderOperationAbnormalParts
{
    public interface IStandardOrderOperationAbnormalPartsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderOperationAbnormalPartDto>> GetListAsync(GetStandardOrderOperationAbnormalPartsInput input);

        Task<StandardOrderOperationAbnormalPartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderOperationAbnormalPartDto> CreateAsync(StandardOrderOperationAbnormalPartCreateDto input);

        Task<StandardOrderOperationAbnormalPartDto> UpdateAsync(Guid id, StandardOrderOperationAbnormalPartUpdateDto input);
    }
}
