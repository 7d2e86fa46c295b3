/*
 * Declares the ABP application-service contract for marketing rebate map records: a paged list
 * filtered by GetMarketingRebateMapsInput, a read by Guid, and create, update and delete with
 * separate create and update DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingRebateMaps
{
    public interface IMarketingRebateMapsAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingRebateMapDto>> GetListAsync(GetMarketingRebateMapsInput input);

        Task<MarketingRebateMapDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingRebateMapDto> CreateAsync(MarketingRebateMapCreateDto input);

        Task<MarketingRebateMapDto> UpdateAsync(
            Guid id,
            MarketingRebateMapUpdateDto input
        );
    }
}
