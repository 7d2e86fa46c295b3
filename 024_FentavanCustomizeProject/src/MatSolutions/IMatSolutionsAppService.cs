/*
 * Declares async CRUD for MatSolution records keyed by Guid: a paged list filtered by its input
 * DTO, single fetch, delete, create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.MatSolutions
{
    public interface IMatSolutionsAppService : IApplicationService
    {
        Task<PagedResultDto<MatSolutionDto>> GetListAsync(GetMatSolutionsInput input);

        Task<MatSolutionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MatSolutionDto> CreateAsync(MatSolutionCreateDto input);

        Task<MatSolutionDto> UpdateAsync(Guid id, MatSolutionUpdateDto input);
    }
}
