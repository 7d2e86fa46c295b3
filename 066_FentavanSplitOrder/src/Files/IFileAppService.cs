/*
 * Declares a two-member file contract: an upload that returns an output DTO, and a download that
 * returns ABP's IRemoteStreamContent stream wrapper.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.SplitOrder.Files
{
    public interface IFileAppService : IApplicationService
    {
        Task<FileUploadOutputDto> CreateAsync(FileUploadInputDto input);
        Task<IRemoteStreamContent> DownloadCamFileAsync(CamFileDto camFileDto);
    }
}
