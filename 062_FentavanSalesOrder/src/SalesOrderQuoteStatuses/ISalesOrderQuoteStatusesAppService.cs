/*
 * Defines the quote status contract: standard Guid-keyed CRUD, plus two members that select
 * records by a user or an order instead of the status id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrderQuoteStatuses
{
    public interface ISalesOrderQuoteStatusesAppService : IApplicationService
    {
        Task<PagedResultDto<SalesOrderQuoteStatusDto>> GetListAsync(GetSalesOrderQuoteStatusesInput input);

        Task<SalesOrderQuoteStatusDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SalesOrderQuoteStatusDto> CreateAsync(SalesOrderQuoteStatusCreateDto input);

        Task<SalesOrderQuoteStatusDto> UpdateAsync(Guid id, SalesOrderQuoteStatusUpdateDto input);

        /// <summary>
        /// Despite the name, the result is a list of status DTOs, not a number, selected by the
        /// assigned user's Guid.
        /// </summary>
        Task<List<SalesOrderQuoteStatusDto>> GetUserAssignCountAsync(Guid assignUserId);

        /// <summary>
        /// Keyed by order Guid rather than a status id, and completion is the only result returned.
        /// </summary>
        Task DeleteByOrderIdAsync(Guid orderId);
    }
}
