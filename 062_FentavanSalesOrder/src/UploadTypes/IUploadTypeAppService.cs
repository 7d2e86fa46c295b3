/*
 * Declares Guid-keyed CRUD for upload type records: a paged list filtered by GetUploadTypesInput,
 * a single read, and create, update and delete, with UploadTypeDto returned by reads and writes.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.UploadTypes
{
    public interface IUploadTypeAppService : IApplicationService
    {
        Task<PagedResultDto<UploadTypeDto>> GetListAsync(GetUploadTypesInput input);

        Task<UploadTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<UploadTypeDto> CreateAsync(UploadTypeCreateDto input);

        Task<UploadTypeDto> UpdateAsync(Guid id, UploadTypeUpdateDto input);
    }
}
