/*
 * Declares the application-service contract for marketing discount dealer records: filtered
 * paging, read by Guid, create, update, single delete, and two bulk operations.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingDiscountDealers
{
    public interface IMarketingDiscountDealersAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingDiscountDealerDto>> GetListAsync(GetMarketingDiscountDealersInput input);

        Task<MarketingDiscountDealerDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Keyed by a marketing discount Guid rather than a dealer record id, unlike DeleteAsync
        /// above it.
        /// </summary>
        Task DeleteAllAsync(Guid marketingDiscountId);

        /// <summary>
        /// One batch DTO carries the whole operation in place of repeated single-record calls.
        /// </summary>
        Task BatchOperAsync(MarketingDiscountDealerBatchOperDto dto);

        Task<MarketingDiscountDealerDto> CreateAsync(MarketingDiscountDealerCreateDto input);

        Task<MarketingDiscountDealerDto> UpdateAsync(
            Guid id,
            MarketingDiscountDealerUpdateDto input
        );
    }
}
