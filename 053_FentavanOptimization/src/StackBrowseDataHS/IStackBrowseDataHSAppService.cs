/*
 * Declares the ABP application service for StackBrowseDataH records: paged listing, Guid-keyed
 * get, create, update and delete, and bulk insert and delete.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.Optimization.StackBrowseDataHS
{
    public interface IStackBrowseDataHSAppService : IApplicationService
    {
        Task<PagedResultDto<StackBrowseDataHDto>> GetListAsync(GetStackBrowseDataHSInput input);

        Task<StackBrowseDataHDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StackBrowseDataHDto> CreateAsync(StackBrowseDataHCreateDto input);

        Task<StackBrowseDataHDto> UpdateAsync(Guid id, StackBrowseDataHUpdateDto input);
        /// <summary>
        /// Both bulk members take a list of full DTOs, so deletion is given the records themselves,
        /// not a key.
        /// </summary>
        Task BulkDeleteAsync(List<StackBrowseDataHDto> input);
        Task BulkInsertAsync(List<StackBrowseDataHDto> input);
    }
}
