/*
 * Declares the plain CRUD contract for edge programs: a paged list, a fetch and deletion by Guid,
 * and creation and update through their own DTO types.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.EdgePrograms
{
    public interface IEdgeProgramsAppService : IApplicationService
    {
        Task<PagedResultDto<EdgeProgramDto>> GetListAsync(GetEdgeProgramsInput input);

        Task<EdgeProgramDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EdgeProgramDto> CreateAsync(EdgeProgramCreateDto input);

        Task<EdgeProgramDto> UpdateAsync(Guid id, EdgeProgramUpdateDto input);
    }
}
