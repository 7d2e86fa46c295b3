/*
 * Declares the ABP application-service contract for marketing order rebate rule records: a paged
 * list filtered by GetMarketingOrderRebateRulesInput, a read by Guid, and create, update and
 * delete with separate create and update DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingOrderRebateRules
{
    public interface IMarketingOrderRebateRulesAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingOrderRebateRuleDto>> GetListAsync(
            GetMarketingOrderRebateRulesInput input
        );

        Task<MarketingOrderRebateRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingOrderRebateRuleDto> CreateAsync(
            MarketingOrderRebateRuleCreateDto input
        );

        Task<MarketingOrderRebateRuleDto> UpdateAsync(
            Guid id,
            MarketingOrderRebateRuleUpdateDto input
        );
    }
}
