/*
 * Contract for operation results: standard paged listing, fetch by id with or without navigation
 * data, create, update and delete, plus a paged lookup of order results for choosing a link.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.APSOperationResults
{
    public interface IAPSOperationResultsAppService : IApplicationService
    {
        Task<PagedResultDto<APSOperationResultWithNavigationPropertiesDto>> GetListAsync(GetAPSOperationResultsInput input);

        Task<APSOperationResultWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<APSOperationResultDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetAPSOrderResultLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<APSOperationResultDto> CreateAsync(APSOperationResultCreateDto input);

        Task<APSOperationResultDto> UpdateAsync(Guid id, APSOperationResultUpdateDto input);

        /// <summary>
        /// Takes the order id as a Guid and returns an unpaged list, while the tray-result service
        /// takes its order id as a string.
        /// </summary>
        Task<List<APSOperationResultDto>> GetAPSOperationResultsForOrderIdAsync(Guid orderId);
    }
}
