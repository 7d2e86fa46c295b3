/*
 * Declares the application-service contract for marketing order rebate dealer records: filtered
 * paging, read by Guid, create, update, single delete, and two bulk operations.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingOrderRebateDealers
{
    public interface IMarketingOrderRebateDealersAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingOrderRebateDealerDto>> GetListAsync(GetMarketingOrderRebateDealersInput input);

        Task<MarketingOrderRebateDealerDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Keyed by a marketing order rebate Guid rather than a dealer record id, unlike
        /// DeleteAsync above it.
        /// </summary>
        Task DeleteAllAsync(Guid marketingOrderRebateId);

        /// <summary>
        /// One batch DTO carries the whole operation in place of repeated single-record calls.
        /// </summary>
        Task BatchOperAsync(MarketingOrderRebateDealerBatchOperDto dto);

        Task<MarketingOrderRebateDealerDto> CreateAsync(MarketingOrderRebateDealerCreateDto input);

        Task<MarketingOrderRebateDealerDto> UpdateAsync(
            Guid id,
            MarketingOrderRebateDealerUpdateDto input
        );
    }
}
