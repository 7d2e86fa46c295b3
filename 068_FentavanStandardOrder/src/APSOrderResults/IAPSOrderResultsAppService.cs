/*
 * Contract for order-level scheduling results. Besides the standard operations, it creates results
 * for an order, fetches one or several results from the same filter input, updates a status from
 * that input, and deletes results by a string order id.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.APSOrderResults
{
    public interface IAPSOrderResultsAppService : IApplicationService
    {
        Task<PagedResultDto<APSOrderResultDto>> GetListAsync(GetAPSOrderResultsInput input);

        Task<APSOrderResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<APSOrderResultDto> CreateAsync(APSOrderResultCreateDto input);

        Task<APSOrderResultDto> UpdateAsync(Guid id, APSOrderResultUpdateDto input);

        Task<CreateAPSResultForOrderResult> CreateAPSResultForOrderAsync(CreateAPSResultForOrderInput input);

        /// <summary>
        /// Returns a single result; GetAPSOrderResultsAsync takes the same input type and returns a
        /// list.
        /// </summary>
        Task<APSOrderResultDto> GetAPSOrderResultForOrderIdAsync(GetAPSOrderResultsInput getAPSOrderResultsInput);

        Task<List<APSOrderResultDto>> GetAPSOrderResultsAsync(GetAPSOrderResultsInput getAPSOrderResultsInput);

        Task<APSOrderResultDto> UpdateLookStatuAsync(GetAPSOrderResultsInput input);

        Task DeleteAPSResulForOrderIdAsync(string orderId);
    }
}
