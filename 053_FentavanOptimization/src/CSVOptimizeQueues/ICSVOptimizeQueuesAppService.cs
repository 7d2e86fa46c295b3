/*
 * Declares the application-service contract for queue records: Guid-keyed create, read, update and
 * delete with a paged list, plus four queue operations. Each queue operation takes its own input
 * DTO and returns a bare Task, so a caller learns only whether it completed or threw.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public interface ICSVOptimizeQueuesAppService :
        IApplicationService
    {
        Task<PagedResultDto<CSVOptimizeQueueDto>> GetListAsync(GetCSVOptimizeQueuesInput input);

        Task<CSVOptimizeQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVOptimizeQueueDto> CreateAsync(CSVOptimizeQueueCreateDto input);

        Task<CSVOptimizeQueueDto> UpdateAsync(Guid id, CSVOptimizeQueueUpdateDto input);
        /// <summary>
        /// These four calls return no record, so a caller that needs the queue state afterwards has
        /// to read it back through GetListAsync or GetAsync.
        /// </summary>
        Task LoadOptimizeQueueAsync(LoadOptimizeQueueDto input);
        Task DeleteOptimizeQueueAsync(DeleteOptimizeQueueDto input);
        Task ClearQueueAsync(ClearQueueDto input);
        Task ResetQueueAsync(ResetQueueDto input);
    }
}
