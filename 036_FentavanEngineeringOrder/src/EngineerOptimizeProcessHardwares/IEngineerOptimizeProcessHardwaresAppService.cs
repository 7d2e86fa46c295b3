/*
 * Declares the service contract for optimize process hardware records. It offers paged listing and
 * reads with navigation properties, a plain read, and a paged engineer work order lookup keyed by
 * nullable Guid. Records are created, updated and deleted by id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizeProcessHardwares
{
    public interface IEngineerOptimizeProcessHardwaresAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerOptimizeProcessHardwareWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizeProcessHardwaresInput input);

        Task<EngineerOptimizeProcessHardwareWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizeProcessHardwareDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizeProcessHardwareDto> CreateAsync(EngineerOptimizeProcessHardwareCreateDto input);

        Task<EngineerOptimizeProcessHardwareDto> UpdateAsync(Guid id, EngineerOptimizeProcessHardwareUpdateDto input);
    }
}
