/*
 * Declares the ABP application service for output batch browse records, combining paged listing
 * and Guid-keyed single-record CRUD with set-wide bulk operations.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputBatchBrowses
{
    public interface IOutputBatchBrowsesAppService : IApplicationService
    {
        Task<PagedResultDto<OutputBatchBrowseDto>> GetListAsync(GetOutputBatchBrowsesInput input);

        Task<OutputBatchBrowseDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputBatchBrowseDto> CreateAsync(OutputBatchBrowseCreateDto input);

        Task<OutputBatchBrowseDto> UpdateAsync(Guid id, OutputBatchBrowseUpdateDto input);

        /// <summary>
        /// Bulk insert takes full DTOs rather than the create DTO that CreateAsync uses, and bulk
        /// delete selects by plan number.
        /// </summary>
        Task BulkInsertAsync(List<OutputBatchBrowseDto> inputs);
        Task BulkDeleteAsync(string planNo);
    }
}
