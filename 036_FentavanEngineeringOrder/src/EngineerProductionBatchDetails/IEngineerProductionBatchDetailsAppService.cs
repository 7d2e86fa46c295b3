/*
 * Declares the contract for production batch detail records. It has Guid-keyed CRUD, a paged list
 * of navigation-property views, a production batch lookup and an unpaged query by plan number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetails
{
    public interface IEngineerProductionBatchDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionBatchDetailWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionBatchDetailsInput input);

        /// <summary>
        /// Fetches one detail with its navigation properties; GetAsync returns the plain DTO for
        /// the same id.
        /// </summary>
        Task<EngineerProductionBatchDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionBatchDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionBatchLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionBatchDetailDto> CreateAsync(EngineerProductionBatchDetailCreateDto input);

        Task<EngineerProductionBatchDetailDto> UpdateAsync(
            Guid id,
            EngineerProductionBatchDetailUpdateDto input
        );
        /// <summary>
        /// PlanNo defaults to null and may be omitted; the result is a plain List with no paging or
        /// total count.
        /// </summary>
        Task<List<EngineerProductionBatchDetailDto>> GetEngineerProductionBatchDetailsByPlanNoAsync(string PlanNo = null);
    }
}
