/*
 * Declares CRUD for file transfer queue entries plus three queue operations: delete by plan
 * number, read all entries with no filter or paging, and delete through a dedicated input DTO.
 * Create and update use separate input DTOs, and update takes the id as its own argument.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.FileTransferQueues
{
    public interface IFileTransferQueuesAppService : IApplicationService
    {
        Task<PagedResultDto<FileTransferQueueDto>> GetListAsync(GetFileTransferQueuesInput input);

        Task<FileTransferQueueDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FileTransferQueueDto> CreateAsync(FileTransferQueueCreateDto input);

        Task<FileTransferQueueDto> UpdateAsync(Guid id, FileTransferQueueUpdateDto input);

        Task DeleteFileTransferQueueAsync(string PlanNo);
        Task<System.Collections.Generic.List<FileTransferQueueDto>> GetFileTransferQueuesAsync();
        Task DeleteFileTransferQueueForFileTransAsync(DeleteFileTransferQueueForFileTransInput deleteFileTransferQueueForFileTransInput);
    }
}
