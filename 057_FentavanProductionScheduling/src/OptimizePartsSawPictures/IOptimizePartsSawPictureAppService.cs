/*
 * Declares the contract for optimize parts saw picture records. Besides paged and
 * navigation-property reads, create, update and delete, and a work-order lookup, it offers a batch
 * insert, an update keyed by picture number, an unpaged filtered list that shares the paged
 * query's input type, and a revoke operation with its own input. Only the reads and inserts return
 * DTOs; the picture-number update and the revoke return no data.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    public interface IOptimizePartsSawPictureAppService : IApplicationService
    {
        Task<PagedResultDto<OptimizePartsSawPictureWithNavigationPropertiesDto>> GetListAsync(GetOptimizePartsSawPicturesInput input);

        Task<OptimizePartsSawPictureWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<OptimizePartsSawPictureDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<OptimizePartsSawPictureDto> CreateAsync(OptimizePartsSawPictureCreateDto input);

        Task<OptimizePartsSawPictureDto> UpdateAsync(Guid id, OptimizePartsSawPictureUpdateDto input);
        /// <summary>
        /// Accepts many create DTOs in one call yet returns a single OptimizePartsSawPictureDto
        /// rather than one DTO per input.
        /// </summary>
        Task<OptimizePartsSawPictureDto> BatchInsertListAsync(List<OptimizePartsSawPictureCreateDto> inputs);
        /// <summary>
        /// Updates records selected through an UpdatePictureNumInput and returns nothing, so its
        /// effect is seen only by reading the records again.
        /// </summary>
        Task UpdateOptimizePartSawPictureByPictureNumberAsync(UpdatePictureNumInput updatePictureNumInput);
        /// <summary>
        /// 根据条件查询列表
        /// </summary>
        /// <param name="getOptimizePartsSawPicturesInput"></param>
        /// <returns></returns>
        Task<List<OptimizePartsSawPictureDto>> GetOptimizePartSawPicturesListAsync(GetOptimizePartsSawPicturesInput getOptimizePartsSawPicturesInput);
        /// <summary>
        /// 撤销换图号并取消重排
        /// </summary>
        /// <param name="revokePictureNoCancelInput"></param>
        /// <returns></returns>
        Task RevokePictureNoCancelAsync(RevokePictureNoCancelInput revokePictureNoCancelInput);
    }
}
