/*
 * Declares the ABP application service for output remaining material records: paged listing,
 * Guid-keyed get, create, update and delete, and bulk insert and delete of whole sets.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputRemainingMaterials
{
    public interface IOutputRemainingMaterialsAppService : IApplicationService
    {
        Task<PagedResultDto<OutputRemainingMaterialDto>> GetListAsync(GetOutputRemainingMaterialsInput input);

        Task<OutputRemainingMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputRemainingMaterialDto> CreateAsync(OutputRemainingMaterialCreateDto input);

        Task<OutputRemainingMaterialDto> UpdateAsync(Guid id, OutputRemainingMaterialUpdateDto input);
        Task BulkInsertAsync(List<OutputRemainingMaterialDto> inputs);
        /// <summary>
        /// Removes records in bulk by a plan number string, while DeleteAsync removes a single
        /// record by its Guid id.
        /// </summary>
        Task BulkDeleteAsync(string planNo);
    }
}
