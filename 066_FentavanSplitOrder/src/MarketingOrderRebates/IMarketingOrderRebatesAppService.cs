/*
 * Declares the application-service contract for marketing order rebates: filtered paging, read by
 * Guid, create, update and delete, an audit and un-audit pair, and a real-time rebate query.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingOrderRebates
{
    public interface IMarketingOrderRebatesAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingOrderRebateDto>> GetListAsync(GetMarketingOrderRebatesInput input);

        Task<MarketingOrderRebateDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingOrderRebateDto> CreateAsync(MarketingOrderRebateCreateDto input);

        Task<MarketingOrderRebateDto> UpdateAsync(
            Guid id,
            MarketingOrderRebateUpdateDto input
        );
        Task AuditAsync(Guid id);

        Task UnAuditAsync(Guid id);

        /// <summary>
        /// Takes the rebate's Guid and returns a string rather than a DTO.
        /// </summary>
        Task<string> QueryRealTimeRebateAsync(Guid rebateId);
    }
}
