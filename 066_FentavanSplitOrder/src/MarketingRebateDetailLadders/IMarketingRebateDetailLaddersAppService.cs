/*
 * Declares the ABP application-service contract for marketing rebate detail ladder records: a
 * paged list filtered by GetMarketingRebateDetailLaddersInput, a read by Guid, and create, update
 * and delete with separate create and update DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingRebateDetailLadders
{
    public interface IMarketingRebateDetailLaddersAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingRebateDetailLadderDto>> GetListAsync(GetMarketingRebateDetailLaddersInput input);

        Task<MarketingRebateDetailLadderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingRebateDetailLadderDto> CreateAsync(MarketingRebateDetailLadderCreateDto input);

        Task<MarketingRebateDetailLadderDto> UpdateAsync(
            Guid id,
            MarketingRebateDetailLadderUpdateDto input
        );
    }
}
