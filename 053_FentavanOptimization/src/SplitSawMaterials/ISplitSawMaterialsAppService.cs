/*
 * Declares the ABP application service for split saw material records: paged listing, Guid-keyed
 * get, create, update and delete, and bulk insert and delete.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SplitSawMaterials
{
    public interface ISplitSawMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<SplitSawMaterialDto>> GetListAsync(GetSplitSawMaterialsInput input);

        Task<SplitSawMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SplitSawMaterialDto> CreateAsync(SplitSawMaterialCreateDto input);

        Task<SplitSawMaterialDto> UpdateAsync(Guid id, SplitSawMaterialUpdateDto input);

        /// <summary>
        /// Bulk deletion takes a list of DTOs rather than a plan number or a set of ids.
        /// </summary>
        Task BulkDeleteAsync(List<SplitSawMaterialDto> input);

        Task BulkInsertAsync(List<SplitSawMaterialDto> input);
    }
}
