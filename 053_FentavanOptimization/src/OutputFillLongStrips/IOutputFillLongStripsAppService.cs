/*
 * Declares the ABP application service for output fill long strip records: paged listing,
 * Guid-keyed get, create, update and delete, and bulk insert and delete.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputFillLongStrips
{
    public interface IOutputFillLongStripsAppService : IApplicationService
    {
        Task<PagedResultDto<OutputFillLongStripDto>> GetListAsync(GetOutputFillLongStripsInput input);

        Task<OutputFillLongStripDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputFillLongStripDto> CreateAsync(OutputFillLongStripCreateDto input);

        Task<OutputFillLongStripDto> UpdateAsync(Guid id, OutputFillLongStripUpdateDto input);
        Task BulkInsertAsync(List<OutputFillLongStripDto> inputs);
        /// <summary>
        /// Bulk deletion selects records by a plan number string, unlike the Guid id that
        /// DeleteAsync uses.
        /// </summary>
        Task BulkDeleteAsync(string planNo);
    }
}
