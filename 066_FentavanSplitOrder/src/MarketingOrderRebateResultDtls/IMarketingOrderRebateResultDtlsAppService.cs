/*
 * Declares the ABP application-service contract for marketing order rebate result detail records:
 * a paged list filtered by GetMarketingOrderRebateResultDtlsInput, a read by Guid, and create,
 * update and delete, with the create and update payloads typed separately.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingOrderRebateResultDtls
{
    public interface IMarketingOrderRebateResultDtlsAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingOrderRebateResultDtlDto>> GetListAsync(
            GetMarketingOrderRebateResultDtlsInput input
        );

        Task<MarketingOrderRebateResultDtlDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingOrderRebateResultDtlDto> CreateAsync(
            MarketingOrderRebateResultDtlCreateDto input
        );

        Task<MarketingOrderRebateResultDtlDto> UpdateAsync(
            Guid id,
            MarketingOrderRebateResultDtlUpdateDto input
        );
    }
}
