/*
 * Declares paged listing, single reads, create, update and delete for audit order log entries.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.AuditOrderLogs
{
    public interface IAuditOrderLogsAppService : IApplicationService
    {
        Task<PagedResultDto<AuditOrderLogDto>> GetListAsync(GetAuditOrderLogsInput input);

        Task<AuditOrderLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<AuditOrderLogDto> CreateAsync(AuditOrderLogCreateDto input);

        Task<AuditOrderLogDto> UpdateAsync(Guid id, AuditOrderLogUpdateDto input);

        /// <summary>
        /// Takes the same GetAuditOrderLogsInput and returns the same paged shape as GetListAsync,
        /// so callers can switch between the two without changing types.
        /// </summary>
        Task<PagedResultDto<AuditOrderLogDto>> GetQuoteAuditLogListAsync(GetAuditOrderLogsInput input);
    }
}
