/*
 * Declares paged listing, single reads, create, update and delete for audit order history entries,
 * plus a bulk insert.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.AuditOrderHistories
{
    public interface IAuditOrderHistoriesAppService : IApplicationService
    {
        Task<PagedResultDto<AuditOrderHistoryDto>> GetListAsync(GetAuditOrderHistoriesInput input);

        Task<AuditOrderHistoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<AuditOrderHistoryDto> CreateAsync(AuditOrderHistoryCreateDto input);

        Task<AuditOrderHistoryDto> UpdateAsync(Guid id, AuditOrderHistoryUpdateDto input);

        /// <summary>
        /// BulkInsertAsync takes full AuditOrderHistoryDto objects rather than create DTOs and
        /// returns nothing, so the caller gets no stored records back.
        /// </summary>
        Task BulkInsertAsync(List<AuditOrderHistoryDto> inputs);

    }
}
