/*
 * Declares CRUD operations for StackingSplitSawFileJob records and two unpaged list reads that
 * share GetStackingSplitSawFileJobListInput. It also declares a per-job read by Guid that returns
 * StackingSplitSawFileJobFileDto, and ExecuteQueryAsync, which reports its outcome only as a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.StackingSplitSawFileJobs
{
    public interface IStackingSplitSawFileJobsAppService : IApplicationService
    {
        Task<PagedResultDto<StackingSplitSawFileJobDto>> GetListAsync(GetStackingSplitSawFileJobsInput input);

        Task<StackingSplitSawFileJobDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StackingSplitSawFileJobDto> CreateAsync(StackingSplitSawFileJobCreateDto input);

        Task<StackingSplitSawFileJobDto> UpdateAsync(Guid id, StackingSplitSawFileJobUpdateDto input);

        /// <summary>
        /// Returns only a bool, so no result rows reach the caller.
        /// </summary>
        Task<bool> ExecuteQueryAsync(ExecuteQueryDto executeQueryDto);

        /// <summary>
        /// Unlike GetListAsync, returns a plain List with no total count.
        /// </summary>
        Task<List<StackingSplitSawFileJobDto>> GetStackingSplitSawFileJobListAsync(
            GetStackingSplitSawFileJobListInput getStackingSplitSawFileJobListInput);

        Task<List<StackingSplitSawFileJobDto>> GetStackingSplitSawFileJobListNoSawContentAsync(
            GetStackingSplitSawFileJobListInput getStackingSplitSawFileJobListInput);

        Task<StackingSplitSawFileJobFileDto> GetStackingSplitSawFileJobFileSawContentAsync(Guid id);
    }
}
