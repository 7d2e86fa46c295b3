/*
 * CRUD contract for optimization material rows: paged filtered listing, fetch by Guid id, create,
 * update and delete, with no batch operations.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeMaterials
{
    public interface ICSVOptimizeMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<CSVOptimizeMaterialDto>> GetListAsync(GetCSVOptimizeMaterialsInput input);

        Task<CSVOptimizeMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Returns the created row mapped to the output DTO.
        /// </summary>
        Task<CSVOptimizeMaterialDto> CreateAsync(CSVOptimizeMaterialCreateDto input);

        Task<CSVOptimizeMaterialDto> UpdateAsync(
            Guid id, 
            CSVOptimizeMaterialUpdateDto input
        );
    }
}
