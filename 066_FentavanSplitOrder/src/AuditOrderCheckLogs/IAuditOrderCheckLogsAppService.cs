/*
 * Declares list, get, create, update and delete for audit order check log entries. The list is
 * paged and filtered by GetAuditOrderCheckLogsInput, and create and update return the resulting
 * AuditOrderCheckLogDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.AuditOrderCheckLogs
{
    public interface IAuditOrderCheckLogsAppService : IApplicationService
    {
        Task<PagedResultDto<AuditOrderCheckLogDto>> GetListAsync(GetAuditOrderCheckLogsInput input);

        Task<AuditOrderCheckLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<AuditOrderCheckLogDto> CreateAsync(AuditOrderCheckLogCreateDto input);

        Task<AuditOrderCheckLogDto> UpdateAsync(Guid id, AuditOrderCheckLogUpdateDto input);
    }
}
