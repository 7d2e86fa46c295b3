/*
 * Declares CRUD for fill optimization queue entries plus SubmissionQueueAsync, which turns a
 * SawAndCsvInput into one queue DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.FillOptimizationQueues
{
    public interface IFillOptimizationQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<FillOptimizationQueueDto>> GetListAsync(GetFillOptimizationQueuesInput input);

        Task<FillOptimizationQueueDto> GetAsync(Guid id);

        /// <summary>
        /// isErr is a nullable bool that defaults to false, so a caller may omit it, pass true, or
        /// pass null explicitly.
        /// </summary>
        Task DeleteAsync(Guid id,bool? isErr=false);

        Task<FillOptimizationQueueDto> CreateAsync(FillOptimizationQueueCreateDto input);

        Task<FillOptimizationQueueDto> UpdateAsync(Guid id, FillOptimizationQueueUpdateDto input);

        Task<FillOptimizationQueueDto> SubmissionQueueAsync(SawAndCsvInput input);
    }
}
