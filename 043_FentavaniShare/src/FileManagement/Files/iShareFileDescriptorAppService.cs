/*
 * Declares three file-download operations as an ABP application service. One streams a file by id
 * and token, one returns a DownloadTokenResultDto for a FentavanFileDownloadDto, and one streams
 * content for that same DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.FileManagement.Files;

public interface iShareFileDescriptorAppService: IApplicationService
{
    Task<IRemoteStreamContent> DownloadAsync(Guid id,string token);

    Task<DownloadTokenResultDto> GetDownloadTokenAsync(FentavanFileDownloadDto fileDownloadDto);

    Task<IRemoteStreamContent> GetDownloadAsync(FentavanFileDownloadDto fileDownloadDto);
}
