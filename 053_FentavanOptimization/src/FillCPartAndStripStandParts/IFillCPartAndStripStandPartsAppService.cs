/*
 * Declares CRUD for FillCPartAndStripStandPart records, keyed by Guid, plus BlukInsertAsync for
 * adding a batch.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.FillCPartAndStripStandParts
{
    public interface IFillCPartAndStripStandPartsAppService : IApplicationService
    {
        Task<PagedResultDto<FillCPartAndStripStandPartDto>> GetListAsync(GetFillCPartAndStripStandPartsInput input);

        Task<FillCPartAndStripStandPartDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FillCPartAndStripStandPartDto> CreateAsync(FillCPartAndStripStandPartCreateDto input);

        Task<FillCPartAndStripStandPartDto> UpdateAsync(Guid id, FillCPartAndStripStandPartUpdateDto input);
        /// <summary>
        /// Accepts a list of create DTOs and returns a bare Task, so nothing created is handed back
        /// to the caller.
        /// </summary>
        Task BlukInsertAsync(List<FillCPartAndStripStandPartCreateDto> inputs);
    }
}
