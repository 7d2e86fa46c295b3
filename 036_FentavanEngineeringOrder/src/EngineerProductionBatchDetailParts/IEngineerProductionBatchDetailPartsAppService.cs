/*
 * Declares the contract for part records under production batch details. It provides Guid-keyed
 * CRUD, a paged list of navigation-property views, a batch detail lookup and an unpaged query by
 * plan number.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts
{
    public interface IEngineerProductionBatchDetailPartsAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerProductionBatchDetailPartWithNavigationPropertiesDto>> GetListAsync(GetEngineerProductionBatchDetailPartsInput input);

        Task<EngineerProductionBatchDetailPartWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<EngineerProductionBatchDetailPartDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup targets production batch details and returns pages of LookupDto&lt;Guid?&gt;.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetEngineerProductionBatchDetailLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<EngineerProductionBatchDetailPartDto> CreateAsync(EngineerProductionBatchDetailPartCreateDto input);

        Task<EngineerProductionBatchDetailPartDto> UpdateAsync(
            Guid id,
            EngineerProductionBatchDetailPartUpdateDto input
        );
        /// <summary>
        /// The PLanNo parameter is optional and defaults to null; parts come back as an unpaged
        /// List of plain DTOs.
        /// </summary>
        Task<List<EngineerProductionBatchDetailPartDto>> GetEngineerProductionBatchDetailPartsAsync(string PLanNo = null);
    }
}
