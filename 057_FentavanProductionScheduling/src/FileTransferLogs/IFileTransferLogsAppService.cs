/*
 * Declares CRUD for file transfer logs. GetFileTransferLogsAsync takes the same query input as
 * GetListAsync but returns a plain list instead of a paged result with a total count.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.FileTransferLogs
{
    public interface IFileTransferLogsAppService : IApplicationService
    {
        Task<PagedResultDto<FileTransferLogDto>> GetListAsync(GetFileTransferLogsInput input);

        Task<FileTransferLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FileTransferLogDto> CreateAsync(FileTransferLogCreateDto input);

        Task<FileTransferLogDto> UpdateAsync(Guid id, FileTransferLogUpdateDto input);
        Task<System.Collections.Generic.List<FileTransferLogDto>> GetFileTransferLogsAsync(GetFileTransferLogsInput input);
    }
}
