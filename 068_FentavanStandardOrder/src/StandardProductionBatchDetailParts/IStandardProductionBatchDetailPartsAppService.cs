/*
 * Declares operations on parts of production batch details, with a paged lookup over batch
 * details. Besides id-based CRUD and the navigation-property reads,
 * GetProductionBatchDetailPartByPlanNoAsync selects parts by a plan number string and returns an
 * unpaged list of plain DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailParts
{
    public interface IStandardProductionBatchDetailPartsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionBatchDetailPartWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionBatchDetailPartsInput input);

        Task<StandardProductionBatchDetailPartWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionBatchDetailPartDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionBatchDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionBatchDetailPartDto> CreateAsync(StandardProductionBatchDetailPartCreateDto input);

        Task<StandardProductionBatchDetailPartDto> UpdateAsync(Guid id, StandardProductionBatchDetailPartUpdateDto input);
        /// <summary>
        /// Like the metal query for batch details, this selects by a plan number string and returns
        /// a list, so one plan number can match several parts.
        /// </summary>
        Task<List<StandardProductionBatchDetailPartDto>> GetProductionBatchDetailPartByPlanNoAsync(string planNo);
    }
}
