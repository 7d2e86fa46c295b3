/*
 * Contract for files addressed by name, in two parallel sets of the same shape: a general get,
 * create and delete, and a dashboard get, create and delete. Create takes an upload input and
 * returns an upload output, and delete reports its outcome as a bool.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.Files
{
    public interface IFileAppService : IApplicationService
    {
        Task<RawFileDto> GetAsync(string name);
        Task<FileUploadOutputDto> CreateAsync(FileUploadInputDto input);
        Task<bool> DeleteAsync(string name);

        Task<RawFileDto> GetDashBoardFileAsync(string name);
        Task<FileUploadOutputDto> DashBoardFileCreateAsync(FileUploadInputDto input);
        Task<bool> DashBoardFileDeleteAsync(string name);
    }
}
