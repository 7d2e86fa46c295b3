/*
 * Declares a plain CRUD contract for production solution details: a filtered paged list, a read by
 * Guid id, and create, update and delete, with no lookup or navigation-property read.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetails
{
    public interface IProductionSolutionDetailAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionDetailDto>> GetListAsync(GetProductionSolutionDetailsInput input);

        Task<ProductionSolutionDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionDetailDto> CreateAsync(ProductionSolutionDetailCreateDto input);

        Task<ProductionSolutionDetailDto> UpdateAsync(
            Guid id,
            ProductionSolutionDetailUpdateDto input
        );
    }
}
