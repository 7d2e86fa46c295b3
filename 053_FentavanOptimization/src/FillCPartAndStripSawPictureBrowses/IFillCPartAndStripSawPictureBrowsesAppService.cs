/*
 * Declares CRUD for FillCPartAndStripSawPictureBrowse records, plus InsertAsync for adding a list
 * in one call. Paged reads use GetFillCPartAndStripSawPictureBrowsesInput.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.FillCPartAndStripSawPictureBrowses
{
    public interface IFillCPartAndStripSawPictureBrowsesAppService : IApplicationService
    {
        Task<PagedResultDto<FillCPartAndStripSawPictureBrowseDto>> GetListAsync(GetFillCPartAndStripSawPictureBrowsesInput input);

        Task<FillCPartAndStripSawPictureBrowseDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<FillCPartAndStripSawPictureBrowseDto> CreateAsync(FillCPartAndStripSawPictureBrowseCreateDto input);

        Task<FillCPartAndStripSawPictureBrowseDto> UpdateAsync(Guid id, FillCPartAndStripSawPictureBrowseUpdateDto input);
        /// <summary>
        /// Unlike CreateAsync, this takes a list of create DTOs and returns no DTOs, so the caller
        /// cannot read back the stored records from this call.
        /// </summary>
        Task InsertAsync(List<FillCPartAndStripSawPictureBrowseCreateDto> fillCPartAndStripSawPictureBrowses);
    }
}
