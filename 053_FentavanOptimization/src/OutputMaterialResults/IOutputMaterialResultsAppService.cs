/*
 * Declares the ABP application service for output material result records: paged listing,
 * Guid-keyed get, create, update and delete, and bulk operations over whole sets.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputMaterialResults
{
    public interface IOutputMaterialResultsAppService : IApplicationService
    {
        Task<PagedResultDto<OutputMaterialResultDto>> GetListAsync(GetOutputMaterialResultsInput input);

        Task<OutputMaterialResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputMaterialResultDto> CreateAsync(OutputMaterialResultCreateDto input);

        Task<OutputMaterialResultDto> UpdateAsync(Guid id, OutputMaterialResultUpdateDto input);
        /// <summary>
        /// Bulk insert and bulk delete work as a pair: inserting takes full DTOs, while deleting
        /// takes only a plan number string.
        /// </summary>
        Task BulkInsertAsync(List<OutputMaterialResultDto> inputs);
        Task BulkDeleteAsync(string planNo);
    }
}
