/*
 * Contract for operation tray results with plain paged listing, fetch, create, update and delete,
 * and no navigation data or lookup.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.APSOperationTrayResults
{
    public interface IAPSOperationTrayResultsAppService : IApplicationService
    {
        Task<PagedResultDto<APSOperationTrayResultDto>> GetListAsync(GetAPSOperationTrayResultsInput input);

        Task<APSOperationTrayResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<APSOperationTrayResultDto> CreateAsync(APSOperationTrayResultCreateDto input);

        Task<APSOperationTrayResultDto> UpdateAsync(Guid id, APSOperationTrayResultUpdateDto input);

        /// <summary>
        /// The order id is a string here, so a caller holding a Guid has to convert it first.
        /// </summary>
        Task<List<APSOperationTrayResultDto>> GetAPSOperationTrayResultsForOrderIdAsync(string orderId);
    }
}
