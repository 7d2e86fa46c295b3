/*
 * Declares the contract for optimize process hardware records: a paged list and single fetch, with
 * or without navigation properties, create, update and delete, and a paged work-order lookup.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizeProcessHardwares
{
    public interface IOptimizeProcessHardwareAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizeProcessHardwareWithNavigationPropertiesDto>> GetListAsync(GetOptimizeProcessHardwaresInput input);

        Task<OptimizeProcessHardwareWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizeProcessHardwareDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup entries use Guid? keys and are paged through LookupRequestDto rather than
        /// returned as a plain list.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizeProcessHardwareDto> CreateAsync(OptimizeProcessHardwareCreateDto input);

        Task<OptimizeProcessHardwareDto> UpdateAsync(Guid id, OptimizeProcessHardwareUpdateDto input);
    }
}
