/*
 * Declares the service contract for production lines: paged CRUD by Guid id, plus an unpaged list
 * of all lines and a read by line code.
 */
using Fentavan.ProductionScheduling.ProductionLines;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.ProductionLines
{
    public interface IProductionLinesAppService : IApplicationService
    {
        Task<PagedResultDto<ProductionLineDto>> GetListAsync(GetProductionLinesInput input);

        Task<ProductionLineDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<ProductionLineDto> CreateAsync(ProductionLineCreateDto input);

        Task<ProductionLineDto> UpdateAsync(
            Guid id,
            ProductionLineUpdateDto input
        );

        Task<List<ProductionLineDto>> GetProductionLinesAsync();

        /// <summary>
        /// LineCode defaults to null, so the call compiles without an argument; the signature does
        /// not say which line null selects.
        /// </summary>
        Task<ProductionLineDto> GetProductionLineByCodeAsync(string LineCode = null);
    }
}
