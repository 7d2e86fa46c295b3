/*
 * Declares plain CRUD for label queue entries, with a paged list from a query input, and update
 * taking the id apart from its input DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.LabelQueues
{
    public interface ILabelQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<LabelQueueDto>> GetListAsync(GetLabelQueuesInput input);

        Task<LabelQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<LabelQueueDto> CreateAsync(LabelQueueCreateDto input);

        Task<LabelQueueDto> UpdateAsync(Guid id, LabelQueueUpdateDto input);
    }
}
