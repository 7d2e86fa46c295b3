/*
 * Declares the application-service contract for marketing discount records: filtered paging, read
 * by Guid, create, update and delete, plus an audit and un-audit pair.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingDiscounts
{
    public interface IMarketingDiscountsAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingDiscountDto>> GetListAsync(GetMarketingDiscountsInput input);

        Task<MarketingDiscountDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingDiscountDto> CreateAsync(MarketingDiscountCreateDto input);

        Task<MarketingDiscountDto> UpdateAsync(Guid id, MarketingDiscountUpdateDto input);

        /// <summary>
        /// AuditAsync and UnAuditAsync each take only the discount's Guid and return no value.
        /// </summary>
        Task AuditAsync(Guid id);

        Task UnAuditAsync(Guid id);
    }
}
