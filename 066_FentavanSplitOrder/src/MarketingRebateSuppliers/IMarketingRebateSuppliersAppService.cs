/*
 * Declares the ABP application-service contract for marketing rebate supplier records: a paged
 * list filtered by GetMarketingRebateSuppliersInput, a read by Guid, and create, update and delete
 * with separate create and update DTOs.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingRebateSuppliers
{
    public interface IMarketingRebateSuppliersAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingRebateSupplierDto>> GetListAsync(GetMarketingRebateSuppliersInput input);

        Task<MarketingRebateSupplierDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingRebateSupplierDto> CreateAsync(MarketingRebateSupplierCreateDto input);

        Task<MarketingRebateSupplierDto> UpdateAsync(
            Guid id,
            MarketingRebateSupplierUpdateDto input
        );
    }
}
