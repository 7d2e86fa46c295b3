/*
 * Declares the ABP application service for output plate records: paged listing, Guid-keyed get,
 * create, update and delete, and bulk insert and delete.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputPlates
{
    public interface IOutputPlatesAppService : IApplicationService
    {
        Task<PagedResultDto<OutputPlateDto>> GetListAsync(GetOutputPlatesInput input);

        Task<OutputPlateDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputPlateDto> CreateAsync(OutputPlateCreateDto input);

        Task<OutputPlateDto> UpdateAsync(Guid id, OutputPlateUpdateDto input);
        Task BulkInsertAsync(List<OutputPlateDto> inputs);
        /// <summary>
        /// Bulk deletion is keyed by a plan number string rather than by Guid ids.
        /// </summary>
        Task BulkDeleteAsync(string planNo);
    }
}
