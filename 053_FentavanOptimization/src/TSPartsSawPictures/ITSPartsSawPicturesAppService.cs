/*
 * Declares the ABP application service for TSPartsSawPicture records: paged listing, Guid-keyed
 * get, create, update and delete, and bulk operations.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;

namespace Fentavan.Optimization.TSPartsSawPictures
{
    public interface ITSPartsSawPicturesAppService : IApplicationService
    {
        Task<PagedResultDto<TSPartsSawPictureDto>> GetListAsync(GetTSPartsSawPicturesInput input);

        Task<TSPartsSawPictureDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TSPartsSawPictureDto> CreateAsync(TSPartsSawPictureCreateDto input);

        Task<TSPartsSawPictureDto> UpdateAsync(Guid id, TSPartsSawPictureUpdateDto input);
        /// <summary>
        /// Both bulk members take a list of full DTOs named datas; deletion is given the records
        /// themselves rather than a key.
        /// </summary>
        Task BulkDeleteAsync(List<TSPartsSawPictureDto> datas);
        Task BulkInsertAsync(List<TSPartsSawPictureDto> datas);
    }
}
