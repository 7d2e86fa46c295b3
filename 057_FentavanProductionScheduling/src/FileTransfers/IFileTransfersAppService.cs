/*
 * Declares CRUD for file transfers. GetFileTransfersForIsEnableAsync takes no arguments and
 * returns a plain list rather than a paged result. Update takes the id apart from its input DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.FileTransfers
{
    public interface IFileTransfersAppService : IApplicationService
    {
        Task<PagedResultDto<FileTransferDto>> GetListAsync(GetFileTransfersInput input);

        Task<FileTransferDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FileTransferDto> CreateAsync(FileTransferCreateDto input);

        Task<FileTransferDto> UpdateAsync(Guid id, FileTransferUpdateDto input);
        Task<System.Collections.Generic.List<FileTransferDto>> GetFileTransfersForIsEnableAsync();
    }
}
