/*
 * Declares the application-service contract for multiple-parameter result records. Beyond
 * Guid-keyed CRUD and a paged list it offers bulk insert and bulk update, both of which return no
 * records.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.EngineMultipleParameterResults
{
    public interface IEngineMultipleParameterResultsAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineMultipleParameterResultDto>> GetListAsync(GetEngineMultipleParameterResultsInput input);

        Task<EngineMultipleParameterResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<EngineMultipleParameterResultDto> CreateAsync(EngineMultipleParameterResultCreateDto input);

        Task<EngineMultipleParameterResultDto> UpdateAsync(Guid id, EngineMultipleParameterResultUpdateDto input);
        /// <summary>
        /// Bulk insert takes create DTOs, while bulk update takes full result DTOs, so the two bulk
        /// calls expect different item types.
        /// </summary>
        Task BlukInsertAsync(List<EngineMultipleParameterResultCreateDto> inputs);
        Task BulkUpdateAsync(List<EngineMultipleParameterResultDto> inputs);
    }
}
