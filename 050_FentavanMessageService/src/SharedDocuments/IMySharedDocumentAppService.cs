/*
 * Declares read-only shared document operations: two paged group listings that take the same
 * query, one group by id, and a file download as a remote stream. The single group comes back as
 * the summary DTO, without role or dealer ids.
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
    public interface IMySharedDocumentAppService : IApplicationService
    {
        Task<PagedResultDto<SharedDocumentGroupDto>> GetListAsync(GetSharedDocumentInput input);

        Task<PagedResultDto<SharedDocumentGroupDto>> GetListByDocumentAsync(GetSharedDocumentInput input);

        Task<SharedDocumentGroupDto> GetAsync(Guid id);

        Task<IRemoteStreamContent> DownloadAsync(Guid id);
    }
}
