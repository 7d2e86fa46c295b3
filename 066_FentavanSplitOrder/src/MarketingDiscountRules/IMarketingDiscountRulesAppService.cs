/*
 * Declares the ABP application-service contract for marketing discount rule records: a paged list
 * filtered by GetMarketingDiscountRulesInput, a read by Guid, and create, update and delete, with
 * separate DTO types for creating and updating.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingDiscountRules
{
    public interface IMarketingDiscountRulesAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingDiscountRuleDto>> GetListAsync(GetMarketingDiscountRulesInput input);

        Task<MarketingDiscountRuleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingDiscountRuleDto> CreateAsync(MarketingDiscountRuleCreateDto input);

        Task<MarketingDiscountRuleDto> UpdateAsync(
            Guid id,
            MarketingDiscountRuleUpdateDto input
        );
    }
}
