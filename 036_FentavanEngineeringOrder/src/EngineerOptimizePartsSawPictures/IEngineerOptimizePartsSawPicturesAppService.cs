/*
 * Declares the service contract for part saw picture records. Besides the standard listing, reads,
 * work order lookup, create, update and delete, it adds a batch insert over a list of create DTOs.
 * It also has an update driven by UpdateEngineerPictureNumInput, and a filtered query that returns
 * a plain list instead of a page.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures
{
    public interface IEngineerOptimizePartsSawPicturesAppService :
        IApplicationService
    {
        Task<PagedResultDto<EngineerOptimizePartsSawPictureWithNavigationPropertiesDto>> GetListAsync(GetEngineerOptimizePartsSawPicturesInput input);

        Task<EngineerOptimizePartsSawPictureWithNavigationPropertiesDto>
            GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerOptimizePartsSawPictureDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerWorkOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerOptimizePartsSawPictureDto> CreateAsync(EngineerOptimizePartsSawPictureCreateDto input);

        Task<EngineerOptimizePartsSawPictureDto> UpdateAsync(Guid id, EngineerOptimizePartsSawPictureUpdateDto input);

        /// <summary>
        /// Takes a list of create DTOs but returns one DTO, not a list, so the result describes at
        /// most one record.
        /// </summary>
        Task<EngineerOptimizePartsSawPictureDto> EngineerBatchInsertListAsync(List<EngineerOptimizePartsSawPictureCreateDto> inputs);

        /// <summary>
        /// Returns a bare Task, so a caller learns of success only from completion without an
        /// exception, not from any returned record.
        /// </summary>
        Task UpdateEngineerOptimizePartSawPictureByPictureNumberAsync(UpdateEngineerPictureNumInput updatePictureNumInput);

        /// <summary>
        /// 根据输入条件查询工单排程图详细
        /// </summary>
        Task<List<EngineerOptimizePartsSawPictureDto>> GetEngineerOptimizePartsSawPicturesAsync(GetEngineerOptimizePartsSawPicturesInput getEngineerOptimizePartsSawPicturesInput);
    }
}
