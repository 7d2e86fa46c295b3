/*
 * Declares the service contract for optimize part records: listing and single reads with
 * navigation properties, a plain read, a paged work order lookup keyed by nullable Guid, and
 * create, update and delete.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizeParts
{
    public interface IEngineerOptimizePartsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerOptimizePartWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizePartsInput input);

        Task<EngineerOptimizePartWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizePartDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizePartDto> CreateAsync(EngineerOptimizePartCreateDto input);

        Task<EngineerOptimizePartDto> UpdateAsync(Guid id, EngineerOptimizePartUpdateDto input);
    }
}
