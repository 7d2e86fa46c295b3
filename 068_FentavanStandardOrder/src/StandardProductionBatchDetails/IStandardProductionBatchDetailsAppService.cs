/*
 * Declares operations on production batch details, with a paged lookup over production batches.
 * Besides id-based CRUD, GetProductionBatchDetailsByBatchIdAsync returns one batch's details as an
 * unpaged list of plain DTOs. GetListAsync returns a page of navigation-property DTOs with a total
 * count.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionBatchDetails
{
    public interface IStandardProductionBatchDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionBatchDetailWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionBatchDetailsInput input);

        Task<StandardProductionBatchDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionBatchDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionBatchDetailDto> CreateAsync(StandardProductionBatchDetailCreateDto input);

        /// <summary>
        /// The update input type differs from the create input type, so a field added to one must
        /// be added to the other before both paths accept it.
        /// </summary>
        Task<StandardProductionBatchDetailDto> UpdateAsync(Guid id, StandardProductionBatchDetailUpdateDto input);

        /// <summary>
        /// 按批次获取详情-用于内嵌子级表切换展示
        /// </summary>
        /// <param name="batchId"></param>
        /// <returns></returns>
        Task<List<StandardProductionBatchDetailDto>> GetProductionBatchDetailsByBatchIdAsync(Guid batchId);
    }
}
