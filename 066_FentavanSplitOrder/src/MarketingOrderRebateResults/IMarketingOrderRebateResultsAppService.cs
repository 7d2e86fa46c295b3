/*
 * Declares the application-service contract for marketing order rebate results: a paged list,
 * read, create, update and delete. It adds bulk rebate creation from real-time rebate DTOs and an
 * audit pair.
 */
using Fentavan.SplitOrder.MarketingOrderRebates;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingOrderRebateResults
{
    public interface IMarketingOrderRebateResultsAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingOrderRebateResultDto>> GetListAsync(
            GetMarketingOrderRebateResultsInput input
        );

        Task<MarketingOrderRebateResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingOrderRebateResultDto> CreateAsync(MarketingOrderRebateResultCreateDto input);

        Task<MarketingOrderRebateResultDto> UpdateAsync(
            Guid id,
            MarketingOrderRebateResultUpdateDto input
        );

        /// <summary>
        /// Takes a list of OrderRealTimeRebateDto, a type from the MarketingOrderRebates namespace,
        /// and returns no value.
        /// </summary>
        Task CreateRebateAsync(List<OrderRealTimeRebateDto> dtos);

        /// <summary>
        /// Audit and un-audit take a rebate batch number string, not a record Guid like the other
        /// operations here.
        /// </summary>
        Task AuditAsync(string rebateBatchNo);

        Task UnAuditAsync(string rebateBatchNo);

    }
}
