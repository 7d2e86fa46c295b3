/*
 * Declares the ABP application-service contract for order backup log records. It has a filtered
 * paged list and get, create, update and delete by Guid, each returning the log DTO where a result
 * is given.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderBackupLogs
{
    public interface IOrderBackupLogsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderBackupLogDto>> GetListAsync(GetOrderBackupLogsInput input);

        Task<OrderBackupLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderBackupLogDto> CreateAsync(OrderBackupLogCreateDto input);

        Task<OrderBackupLogDto> UpdateAsync(Guid id, OrderBackupLogUpdateDto input);
    }
}
