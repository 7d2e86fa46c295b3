/*
 * Declares a plain CRUD contract for production solution combinations keyed by Guid. It covers
 * paged listing filtered by its input, single fetch and delete, plus create and update through
 * separate input DTOs that each return the resulting ProductionSolutionCombinationDto.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ProductionSolutionCombinations
{
    public interface IProductionSolutionCombinationsAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionCombinationDto>> GetListAsync(GetProductionSolutionCombinationsInput input);

        Task<ProductionSolutionCombinationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionCombinationDto> CreateAsync(ProductionSolutionCombinationCreateDto input);

        Task<ProductionSolutionCombinationDto> UpdateAsync(Guid id, ProductionSolutionCombinationUpdateDto input);
    }
}
