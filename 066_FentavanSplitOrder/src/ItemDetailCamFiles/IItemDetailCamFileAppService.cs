/*
 * Declares a contract for item detail CAM files: create, unpaged list, stream download and a
 * separate create path.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.SplitOrder.ItemDetailCamFiles
{
    public interface IItemDetailCamFileAppService : IApplicationService
    {
        Task<ItemDetailCamFileDto> CreateAsync(ItemDetailCamFileCreateDto input);

        Task<List<ItemDetailCamFileDto>> GetListAsync(GetItemDetailCamFileInput input);
        /// <summary>
        /// Uses the same GetItemDetailCamFileInput as GetListAsync, but returns an
        /// IRemoteStreamContent stream.
        /// </summary>
        Task<IRemoteStreamContent> DownloadAsync(GetItemDetailCamFileInput input);

        Task CreateCamFileIntoCampostAsync(ItemDetailCamFileCreateDto input);
    }
}
