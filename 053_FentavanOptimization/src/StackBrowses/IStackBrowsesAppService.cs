/*
 * Declares the ABP application service for stack browse records: paged listing, Guid-keyed get,
 * create, update and delete, and bulk insert and delete.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.Optimization.StackBrowses
{
    public interface IStackBrowsesAppService : IApplicationService
    {
        Task<PagedResultDto<StackBrowseDto>> GetListAsync(GetStackBrowsesInput input);

        Task<StackBrowseDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StackBrowseDto> CreateAsync(StackBrowseCreateDto input);

        Task<StackBrowseDto> UpdateAsync(Guid id, StackBrowseUpdateDto input);
        /// <summary>
        /// Bulk deletion takes a list of DTOs rather than a key string.
        /// </summary>
        Task BulkDeleteAsync(List<StackBrowseDto> input);
        Task BulkInsertAsync(List<StackBrowseDto> input);
    }
}
