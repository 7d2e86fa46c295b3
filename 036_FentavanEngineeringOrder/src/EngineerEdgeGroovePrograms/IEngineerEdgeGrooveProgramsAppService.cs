/*
 * Declares paged listing, single read, create, update and delete for edge groove programs, each
 * keyed by Guid. Unlike the detail service, it has no lookup and no navigation-property reads.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms
{
    public interface IEngineerEdgeGrooveProgramsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerEdgeGrooveProgramDto>> GetListAsync(GetEngineerEdgeGrooveProgramsInput input);

        Task<EngineerEdgeGrooveProgramDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineerEdgeGrooveProgramDto> CreateAsync(EngineerEdgeGrooveProgramCreateDto input);

        Task<EngineerEdgeGrooveProgramDto> UpdateAsync(Guid id, EngineerEdgeGrooveProgramUpdateDto input);
    }
}
