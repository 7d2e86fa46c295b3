/*
 * Declares the contract for metal records under production batch details. It provides Guid-keyed
 * CRUD, a paged list of navigation-property views, a lookup over batch details and an unpaged
 * query by plan number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailMetals
{
    public interface IEngineerProductionBatchDetailMetalsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionBatchDetailMetalWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionBatchDetailMetalsInput input);

        /// <summary>
        /// Returns the navigation-property view for one id, unlike GetAsync, which returns the
        /// plain DTO.
        /// </summary>
        Task<EngineerProductionBatchDetailMetalWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionBatchDetailMetalDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup pages target production batch details, not production batches, and use
        /// LookupDto&lt;Guid?&gt; items.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionBatchDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionBatchDetailMetalDto> CreateAsync(EngineerProductionBatchDetailMetalCreateDto input);

        Task<EngineerProductionBatchDetailMetalDto> UpdateAsync(
            Guid id,
            EngineerProductionBatchDetailMetalUpdateDto input
        );
        /// <summary>
        /// PlanNo is optional and defaults to null; the result is an unpaged List of plain metal
        /// DTOs.
        /// </summary>
        Task<List<EngineerProductionBatchDetailMetalDto>> GetEngineerProductionBatchDetailMetalsAsync(string PlanNo = null);
    }
}
