/*
 * Declares the service contract for optimize batch browse records. Callers list them with
 * navigation properties and read one with or without them. Its lookup pages through engineer work
 * orders keyed by nullable Guid, and records are created, updated or deleted by id.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses
{
    public interface IEngineerOptimizeBatchBrowsesAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerOptimizeBatchBrowseWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizeBatchBrowsesInput input);

        Task<EngineerOptimizeBatchBrowseWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizeBatchBrowseDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizeBatchBrowseDto> CreateAsync(EngineerOptimizeBatchBrowseCreateDto input);

        Task<EngineerOptimizeBatchBrowseDto> UpdateAsync(Guid id, EngineerOptimizeBatchBrowseUpdateDto input);
    }
}
