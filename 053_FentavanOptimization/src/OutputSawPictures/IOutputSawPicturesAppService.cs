/*
 * Declares the ABP application service for output saw picture records: paged listing, Guid-keyed
 * get, create, update and delete, and bulk operations.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputSawPictures
{
    public interface IOutputSawPicturesAppService : IApplicationService
    {
        Task<PagedResultDto<OutputSawPictureDto>> GetListAsync(GetOutputSawPicturesInput input);

        Task<OutputSawPictureDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputSawPictureDto> CreateAsync(OutputSawPictureCreateDto input);

        Task<OutputSawPictureDto> UpdateAsync(Guid id, OutputSawPictureUpdateDto input);

        Task BulkInsertAsync(List<OutputSawPictureDto> inputs);
        /// <summary>
        /// Bulk insert takes full DTOs, and bulk delete selects records by a plan number string
        /// rather than by ids.
        /// </summary>
        Task BulkDeleteAsync(string planNo);
    }
}
