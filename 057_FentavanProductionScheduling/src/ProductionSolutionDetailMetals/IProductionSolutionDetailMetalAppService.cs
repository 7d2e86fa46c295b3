/*
 * Declares the service contract for metal records of production solution details: paged CRUD by
 * Guid id and an unpaged list query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailMetals
{
    public interface IProductionSolutionDetailMetalAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionDetailMetalDto>> GetListAsync(GetProductionSolutionDetailMetalsInput input);

        Task<ProductionSolutionDetailMetalDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionDetailMetalDto> CreateAsync(ProductionSolutionDetailMetalCreateDto input);

        Task<ProductionSolutionDetailMetalDto> UpdateAsync(
            Guid id,
            ProductionSolutionDetailMetalUpdateDto input
        );

        /// <summary>
        /// Takes the same input as GetListAsync but returns a plain List, so callers get no total
        /// count.
        /// </summary>
        Task<List<ProductionSolutionDetailMetalDto>> GetSolutionDetailMetalsAsync(GetProductionSolutionDetailMetalsInput input);
    }
}
