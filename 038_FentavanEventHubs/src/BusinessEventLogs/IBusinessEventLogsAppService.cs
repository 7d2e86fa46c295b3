/*
 * Contract for paged, filtered listing, reading, creating, updating and deleting business event
 * log entries. Create and update take separate input shapes, and update names its target by id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EventHubs.BusinessEventLogs
{
    public interface IBusinessEventLogsAppService:IApplicationService
    {
        Task<PagedResultDto<BusinessEventLogDto>> GetListAsync(GetBusinessEventLogsInput input);
        Task<BusinessEventLogDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<BusinessEventLogDto> CreateAsync(BusinessEventLogCreateDto input);
        Task<BusinessEventLogDto> UpdateAsync(Guid id, BusinessEventLogUpdateDto input);
    }
}
