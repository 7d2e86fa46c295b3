/*
 * Declares the service contract for optimize machine running time records. It offers paged listing
 * with navigation properties, reads with or without them, and a lookup of engineer work orders
 * keyed by nullable Guid. Create, update and delete work by id, in the same shape as the other
 * optimize services.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes
{
    public interface IEngineerOptimizeMachineRunningTimesAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerOptimizeMachineRunningTimeWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizeMachineRunningTimesInput input);

        Task<EngineerOptimizeMachineRunningTimeWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizeMachineRunningTimeDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizeMachineRunningTimeDto> CreateAsync(EngineerOptimizeMachineRunningTimeCreateDto input);

        Task<EngineerOptimizeMachineRunningTimeDto> UpdateAsync(Guid id, EngineerOptimizeMachineRunningTimeUpdateDto input);
    }
}
