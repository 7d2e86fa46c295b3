/*
 * Declares CRUD for file transfer details. The list and navigation reads pair each detail with
 * related data. GetFileTransferLookupAsync pages file transfers as lookup entries with nullable
 * Guid ids. Create and update use separate input DTOs, and update takes the id as its own
 * argument.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.FileTransferDetails
{
    public interface IFileTransferDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<FileTransferDetailWithNavigationPropertiesDto>> GetListAsync(GetFileTransferDetailsInput input);

        Task<FileTransferDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<FileTransferDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetFileTransferLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<FileTransferDetailDto> CreateAsync(FileTransferDetailCreateDto input);

        Task<FileTransferDetailDto> UpdateAsync(Guid id, FileTransferDetailUpdateDto input);
    }
}
