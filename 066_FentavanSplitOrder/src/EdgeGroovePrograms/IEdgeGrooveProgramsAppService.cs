/*
 * Declares the plain CRUD contract for edge groove programs. It has a paged list, a fetch and
 * deletion by Guid, and creation and update via their own DTOs that return the stored record.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.EdgeGroovePrograms
{
    public interface IEdgeGrooveProgramsAppService : IApplicationService
    {
        Task<PagedResultDto<EdgeGrooveProgramDto>> GetListAsync(GetEdgeGrooveProgramsInput input);

        Task<EdgeGrooveProgramDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EdgeGrooveProgramDto> CreateAsync(EdgeGrooveProgramCreateDto input);

        Task<EdgeGrooveProgramDto> UpdateAsync(Guid id, EdgeGrooveProgramUpdateDto input);
    }
}
