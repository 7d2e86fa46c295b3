/*
 * Declares the application-service contract for marketing rebate results: filtered paging, read by
 * Guid, create, update and delete, plus bulk insert and delete by sales order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingRebateResults
{
    public interface IMarketingRebateResultsAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingRebateResultDto>> GetListAsync(GetMarketingRebateResultsInput input);

        Task<MarketingRebateResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingRebateResultDto> CreateAsync(MarketingRebateResultCreateDto input);

        /// <summary>
        /// Keyed by a sales order id string rather than a result Guid.
        /// </summary>
        Task DeleteBySalesOrderIdAsync(string salesOrderId);

        /// <summary>
        /// Takes a list of create DTOs and returns a list of result DTOs.
        /// </summary>
        Task<List<MarketingRebateResultDto>> InsertManyAsync(List<MarketingRebateResultCreateDto> inputs);

        Task<MarketingRebateResultDto> UpdateAsync(
            Guid id,
            MarketingRebateResultUpdateDto input
        );
    }
}
