/*
 * Declares the ABP application service for saw offcut convert records, offering a paged list, get
 * and update by Guid id, creation singly or in bulk, and deletion.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SawOffcutConverts
{
    public interface ISawOffcutConvertsAppService : IApplicationService
    {
        Task<PagedResultDto<SawOffcutConvertDto>> GetListAsync(GetSawOffcutConvertsInput input);

        Task<SawOffcutConvertDto> GetAsync(Guid id);

        /// <summary>
        /// Deletion is keyed by a saw file name string, while GetAsync and UpdateAsync use a Guid
        /// id.
        /// </summary>
        Task DeleteAsync(string SawFileName);

        Task<SawOffcutConvertDto> CreateAsync(SawOffcutConvertCreateDto input);

        Task<SawOffcutConvertDto> UpdateAsync(Guid id, SawOffcutConvertUpdateDto input);

        Task BulkInsertAsync(List<SawOffcutConvertCreateDto> input);
    }
}
