/*
 * Declares the full set of shared document operations. It offers the same two listings as the
 * read-only service, a detailed group view, and group create, update and delete. It also handles
 * file upload into a group, download and single-document delete.
 */
using Fentavan.MessageService.Abp.SharedDocuments;
using Fentavan.MessageService.SharedDocuments.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.MessageService.SharedDocuments
{
    //全局使用
    public interface ISharedDocumentAppService : IApplicationService
    {
        Task<PagedResultDto<SharedDocumentGroupDto>> GetListAsync(GetSharedDocumentInput input);
        Task<PagedResultDto<SharedDocumentGroupDto>> GetListByDocumentAsync(GetSharedDocumentInput input);

        Task<SharedDocumentGroupDetailDto> GetAsync(Guid id);
        
        Task DeleteAsync(Guid id);

        Task<SharedDocumentGroupDto> CreateAsync(SharedDocumentGroupUpdateDto input);
        Task<SharedDocumentGroupDto> UpdateAsync(Guid id, SharedDocumentGroupUpdateDto input);

        /// <summary>
        /// The upload input names its target group by SharedDocumentGroupId and carries the file as
        /// IRemoteStreamContent.
        /// </summary>
        Task UploadFileAsync(SharedDocumentFileInputWithStream input);

        Task<IRemoteStreamContent> DownloadAsync(Guid id);
        
        Task DeleteDocumentAsync(Guid id);
    }
}
