/*
 * Declares CRUD for FillCPartAndStripOptimizationMaterial records plus one bulk-insert operation.
 * Single-record reads and writes return the saved DTO, and each update or delete is keyed by Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.FillCPartAndStripOptimizationMaterials
{
    public interface IFillCPartAndStripOptimizationMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<FillCPartAndStripOptimizationMaterialDto>> GetListAsync(GetFillCPartAndStripOptimizationMaterialsInput input);

        Task<FillCPartAndStripOptimizationMaterialDto> GetAsync(Guid id);


        Task DeleteAsync(Guid id);

        Task<FillCPartAndStripOptimizationMaterialDto> CreateAsync(FillCPartAndStripOptimizationMaterialCreateDto input);

        Task<FillCPartAndStripOptimizationMaterialDto> UpdateAsync(Guid id, FillCPartAndStripOptimizationMaterialUpdateDto input);


        /// <summary>
        /// Takes a single FillCPartBulkInsertDto that carries the batch, rather than a list, and
        /// returns no data.
        /// </summary>
        Task FillCPartBulkInsertAsync(FillCPartBulkInsertDto inputs);
    }
}
