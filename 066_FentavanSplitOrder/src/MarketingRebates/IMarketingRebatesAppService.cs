/*
 * Declares the ABP application-service contract for marketing rebate records: a paged list
 * filtered by GetMarketingRebatesInput, a read by Guid, and create, update and delete with
 * separate create and update DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingRebates
{
    public interface IMarketingRebatesAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingRebateDto>> GetListAsync(GetMarketingRebatesInput input);

        Task<MarketingRebateDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingRebateDto> CreateAsync(MarketingRebateCreateDto input);

        Task<MarketingRebateDto> UpdateAsync(
            Guid id,
            MarketingRebateUpdateDto input
        );
    }
}
