/*
 * Declares CRUD for FillCPartAndStripRemainingMaterial records and a BlukInsertAsync batch insert.
 * Single-record calls return the saved DTO and are keyed by Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.FillCPartAndStripRemainingMaterials
{
    public interface IFillCPartAndStripRemainingMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<FillCPartAndStripRemainingMaterialDto>> GetListAsync(GetFillCPartAndStripRemainingMaterialsInput input);

        Task<FillCPartAndStripRemainingMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FillCPartAndStripRemainingMaterialDto> CreateAsync(FillCPartAndStripRemainingMaterialCreateDto input);

        Task<FillCPartAndStripRemainingMaterialDto> UpdateAsync(Guid id, FillCPartAndStripRemainingMaterialUpdateDto input);
        /// <summary>
        /// Takes a list of create DTOs, so many records go in one call. It returns a bare Task, so
        /// the caller gets back no created ids or DTOs.
        /// </summary>
        Task BlukInsertAsync(List<FillCPartAndStripRemainingMaterialCreateDto> inputs);
    }
}
