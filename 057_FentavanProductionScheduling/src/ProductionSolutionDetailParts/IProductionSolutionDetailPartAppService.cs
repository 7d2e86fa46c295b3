/*
 * Declares the service contract for parts of production solution details: paged CRUD by Guid id,
 * an unpaged read by solution number, and a routing update.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailParts
{
    public interface IProductionSolutionDetailPartAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionSolutionDetailPartDto>> GetListAsync(GetProductionSolutionDetailPartsInput input);

        Task<ProductionSolutionDetailPartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionSolutionDetailPartDto> CreateAsync(ProductionSolutionDetailPartCreateDto input);

        Task<ProductionSolutionDetailPartDto> UpdateAsync(
            Guid id,
            ProductionSolutionDetailPartUpdateDto input
        );

        /// <summary>
        /// Keys on the SolutionNo string and returns all matches as a List, which may be empty.
        /// </summary>
        Task<List<ProductionSolutionDetailPartDto>> GetProductionSolutionDetailPartsBySolutionNoAsync(string SolutionNo);

        /// <summary>
        /// Routing changes arrive in one input object, mirroring UpdateBatchPartRoutingAsync on the
        /// batch side.
        /// </summary>
        Task UpdateProductionSolutionPartsRoutingAsync(UpdateProductionSolutionPartsRoutingInput updateProductionSolutionPartsRoutingInput);
    }
}
