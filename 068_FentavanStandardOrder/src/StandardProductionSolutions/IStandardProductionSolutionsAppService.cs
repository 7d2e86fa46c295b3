/*
 * Declares the five basic operations on production solutions. Unlike the solution detail services,
 * every read, create and update here returns the plain StandardProductionSolutionDto, and the
 * service has no navigation-property form and no lookup.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionSolutions
{
    public interface IStandardProductionSolutionsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionSolutionDto>> GetListAsync(GetStandardProductionSolutionsInput input);

        Task<StandardProductionSolutionDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardProductionSolutionDto> CreateAsync(StandardProductionSolutionCreateDto input);

        Task<StandardProductionSolutionDto> UpdateAsync(Guid id, StandardProductionSolutionUpdateDto input);
    }
}
