/*
 * Declares the ABP application service for output board result records: paged listing, Guid-keyed
 * get, create, update and delete, and bulk insert and delete of whole sets.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputBoardResults
{
    public interface IOutputBoardResultsAppService : IApplicationService
    {
        Task<PagedResultDto<OutputBoardResultDto>> GetListAsync(GetOutputBoardResultsInput input);

        Task<OutputBoardResultDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputBoardResultDto> CreateAsync(OutputBoardResultCreateDto input);

        Task<OutputBoardResultDto> UpdateAsync(Guid id, OutputBoardResultUpdateDto input);
        Task BulkInsertAsync(List<OutputBoardResultDto> inputs);
        /// <summary>
        /// Removes records in bulk by a plan number string instead of by Guid id.
        /// </summary>
        Task BulkDeleteAsync(string planNo);
    }
}
