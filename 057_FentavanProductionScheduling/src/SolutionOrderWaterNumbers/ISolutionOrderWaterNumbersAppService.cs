/*
 * Declares CRUD operations for SolutionOrderWaterNumber records keyed by Guid: paged listing
 * filtered by GetSolutionOrderWaterNumbersInput, fetch, create and update that return the
 * resulting DTO, and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.SolutionOrderWaterNumbers
{
    public interface ISolutionOrderWaterNumbersAppService : IApplicationService
    {
        Task<PagedResultDto<SolutionOrderWaterNumberDto>> GetListAsync(GetSolutionOrderWaterNumbersInput input);

        Task<SolutionOrderWaterNumberDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SolutionOrderWaterNumberDto> CreateAsync(SolutionOrderWaterNumberCreateDto input);

        Task<SolutionOrderWaterNumberDto> UpdateAsync(Guid id, SolutionOrderWaterNumberUpdateDto input);
    }
}
