/*
 * Declares operations on metal entries of production batch details, with a paged lookup over batch
 * details. Besides the id-based CRUD, GetProductionBatchDetailMetalByPlanNoAsync selects by a plan
 * number string and returns an unpaged list of plain DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailMetals
{
    public interface IStandardProductionBatchDetailMetalsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardProductionBatchDetailMetalWithNavigationPropertiesDto>> GetListAsync(GetStandardProductionBatchDetailMetalsInput input);

        Task<StandardProductionBatchDetailMetalWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<StandardProductionBatchDetailMetalDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetStandardProductionBatchDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<StandardProductionBatchDetailMetalDto> CreateAsync(StandardProductionBatchDetailMetalCreateDto input);

        Task<StandardProductionBatchDetailMetalDto> UpdateAsync(Guid id, StandardProductionBatchDetailMetalUpdateDto input);
        /// <summary>
        /// Keyed by a plan number string rather than a Guid, so the caller needs no entity id. The
        /// list return allows several entries for one plan number.
        /// </summary>
        Task<List<StandardProductionBatchDetailMetalDto>> GetProductionBatchDetailMetalByPlanNoAsync(string planNo);
    }
}
