/*
 * Declares the application-service contract for marketing rebate detail QTE map records: filtered
 * paging, read by Guid, create, update and delete, plus an unpaged list by rebate.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MarketingRebateDetailQteMaps
{
    public interface IMarketingRebateDetailQteMapsAppService : IApplicationService
    {
        Task<PagedResultDto<MarketingRebateDetailQteMapDto>> GetListAsync(GetMarketingRebateDetailQteMapsInput input);

        Task<MarketingRebateDetailQteMapDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MarketingRebateDetailQteMapDto> CreateAsync(MarketingRebateDetailQteMapCreateDto input);

        Task<MarketingRebateDetailQteMapDto> UpdateAsync(
            Guid id,
            MarketingRebateDetailQteMapUpdateDto input
        );


        /// <summary>
        /// Returns a plain list selected by one marketing rebate Guid, unlike the paged,
        /// input-driven GetListAsync.
        /// </summary>
        Task<List<MarketingRebateDetailQteMapDto>> GetListByMarketingRebateIdAsync(Guid marketingRebateId);
    }
}
