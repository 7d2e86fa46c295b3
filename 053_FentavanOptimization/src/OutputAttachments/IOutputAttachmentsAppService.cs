/*
 * Declares the ABP application service for output attachment records: paged listing and Guid-keyed
 * single-record operations, plus bulk insert and bulk delete that act on whole sets.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputAttachments
{
    public interface IOutputAttachmentsAppService : IApplicationService
    {
        Task<PagedResultDto<OutputAttachmentDto>> GetListAsync(GetOutputAttachmentsInput input);

        Task<OutputAttachmentDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OutputAttachmentDto> CreateAsync(OutputAttachmentCreateDto input);

        Task<OutputAttachmentDto> UpdateAsync(Guid id, OutputAttachmentUpdateDto input);

        Task BulkInsertAsync(List<OutputAttachmentDto> inputs);
        /// <summary>
        /// Bulk deletion selects records by a plan number string, not by their Guid ids.
        /// </summary>
        Task BulkDeleteAsync(string planNo);
    }
}
