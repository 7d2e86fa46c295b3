/*
 * Declares the basic service contract for edge programs: paged listing filtered by
 * GetEngineerEdgeProgramsInput, read by Guid, create, update and delete, with no lookup or batch
 * operations.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerEdgePrograms
{
    public interface IEngineerEdgeProgramsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerEdgeProgramDto>> GetListAsync(GetEngineerEdgeProgramsInput input);

        Task<EngineerEdgeProgramDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerEdgeProgramDto> CreateAsync(EngineerEdgeProgramCreateDto input);

        Task<EngineerEdgeProgramDto> UpdateAsync(Guid id, EngineerEdgeProgramUpdateDto input);
    }
}
