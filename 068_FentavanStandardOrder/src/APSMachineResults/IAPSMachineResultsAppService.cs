/*
 * Application-service contract for machine results: a paged list, fetch by id with or without the
 * linked operation result, create, update and delete, a paged lookup of operation results for
 * choosing that link, and a query by scheduling time.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Fentavan.Utility.Dto.Shared;

namespace Fentavan.StandardOrder.APSMachineResults
{
    public interface IAPSMachineResultsAppService : IApplicationService
    {
        Task<PagedResultDto<APSMachineResultWithNavigationPropertiesDto>> GetListAsync(GetAPSMachineResultsInput input);

        Task<APSMachineResultWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<APSMachineResultDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetAPSOperationResultLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<APSMachineResultDto> CreateAsync(APSMachineResultCreateDto input);

        Task<APSMachineResultDto> UpdateAsync(Guid id, APSMachineResultUpdateDto input);

        /// <summary>
        /// Returns a plain, unpaged list, unlike GetListAsync.
        /// </summary>
        Task<List<APSMachineResultDto>> GetAPSMachineResultsForSchedulingTimeAsync(GetAPSMachineResultsForSchedulingTimeInput getAPSMachineResultsForSchedulingTimeInput);
    }
}
