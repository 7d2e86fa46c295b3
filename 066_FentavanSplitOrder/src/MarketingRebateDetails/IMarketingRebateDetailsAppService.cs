/*
 * Declares the application-service contract for marketing rebate details: paged lists with and
 * without navigation properties, reads by Guid in both shapes, a marketing rebate lookup, and
 * create, update and delete.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingRebateDetails
{
    public interface IMarketingRebateDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingRebateDetailWithNavigationPropertiesDto>> GetListAsync(GetMarketingRebateDetailsInput input);

        /// <summary>
        /// Takes the same input as GetListAsync but pages plain detail DTOs without navigation
        /// properties.
        /// </summary>
        Task<PagedResultDto<MarketingRebateDetailDto>> GetItemListAsync(GetMarketingRebateDetailsInput input);

        Task<MarketingRebateDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<MarketingRebateDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup ids are typed Guid?, so callers must handle entries that have no id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetMarketingRebateLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<MarketingRebateDetailDto> CreateAsync(MarketingRebateDetailCreateDto input);

        Task<MarketingRebateDetailDto> UpdateAsync(
            Guid id,
            MarketingRebateDetailUpdateDto input
        );
    }
}
