/*
 * CRUD contract for the saw picture records of optimized parts: paged filtered listing, fetch by
 * Guid id, create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizePartsSawPictures
{
    public interface ICSVOptimizePartsSawPicturesAppService : IApplicationService
    {
        /// <summary>
        /// The result is a PagedResultDto, which carries the page items and a total row count.
        /// </summary>
        Task<PagedResultDto<CSVOptimizePartsSawPictureDto>> GetListAsync(GetCSVOptimizePartsSawPicturesInput input);

        Task<CSVOptimizePartsSawPictureDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVOptimizePartsSawPictureDto> CreateAsync(CSVOptimizePartsSawPictureCreateDto input);

        Task<CSVOptimizePartsSawPictureDto> UpdateAsync(
            Guid id, 
            CSVOptimizePartsSawPictureUpdateDto input
        );
    }
}
