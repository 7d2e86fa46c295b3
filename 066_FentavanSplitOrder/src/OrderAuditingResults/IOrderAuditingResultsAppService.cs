/*
 * Declares the contract for order auditing results. It covers Guid-keyed single-record operations
 * plus two bulk members, and those bulk members work on a string order id or whole DTOs instead of
 * Guids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderAuditingResults
{
    public interface IOrderAuditingResultsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderAuditingResultDto>> GetListAsync(GetOrderAuditingResultsInput input);

        Task<OrderAuditingResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderAuditingResultDto> CreateAsync(OrderAuditingResultCreateDto input);

        Task<OrderAuditingResultDto> UpdateAsync(Guid id, OrderAuditingResultUpdateDto input);

        /// <summary>
        /// errorFrom is a nullable ErrorFrom defaulting to null, so callers may pass only orderId.
        /// </summary>
        Task DeleteManyAsync(string orderId, ErrorFrom? errorFrom = null);

        /// <summary>
        /// Returns only a Task, so no inserted DTOs come back, unlike CreateAsync.
        /// </summary>
        Task InsertManyAsync(List<OrderAuditingResultDto> dtos);
    }
}
