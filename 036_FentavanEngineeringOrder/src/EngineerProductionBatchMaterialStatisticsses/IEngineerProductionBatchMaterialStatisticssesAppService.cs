/*
 * Declares the contract for material statistics of production batches. It has Guid-keyed CRUD, a
 * paged list of navigation-property views, a production batch lookup and an unpaged query by plan
 * number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchMaterialStatisticsses
{
    public interface IEngineerProductionBatchMaterialStatisticssesAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionBatchMaterialStatisticssWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionBatchMaterialStatisticssesInput input);

        Task<EngineerProductionBatchMaterialStatisticssWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionBatchMaterialStatisticssDto> GetAsync(Guid id);

        /// <summary>
        /// Returns LookupDto&lt;Guid?&gt; pages over production batches, filtered by a
        /// LookupRequestDto.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionBatchMaterialStatisticssDto> CreateAsync(EngineerProductionBatchMaterialStatisticssCreateDto input);

        Task<EngineerProductionBatchMaterialStatisticssDto> UpdateAsync(
            Guid id,
            EngineerProductionBatchMaterialStatisticssUpdateDto input
        );
        /// <summary>
        /// PlanNo is optional with a null default; the result is an unpaged List of plain material
        /// statistics DTOs.
        /// </summary>
        Task<List<EngineerProductionBatchMaterialStatisticssDto>> GetEngineerProductionBatchDetailMaterialStatisticssAsync(string PlanNo = null);
    }
}
