/*
 * Declares the application-service contract for material calculation queue details. It pages a
 * filtered list with navigation properties and reads one record by Guid with or without them. It
 * also offers a queue lookup, create, update and delete, and an unpaged query by mcno.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MaterialCalculationQueueDetails
{
    public interface IMaterialCalculationQueueDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialCalculationQueueDetailWithNavigationPropertiesDto>> GetListAsync(GetMaterialCalculationQueueDetailsInput input);

        Task<MaterialCalculationQueueDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<MaterialCalculationQueueDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup ids are typed Guid?, so callers must handle entries that have no id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetMaterialCalculationQueueLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<MaterialCalculationQueueDetailDto> CreateAsync(MaterialCalculationQueueDetailCreateDto input);

        Task<MaterialCalculationQueueDetailDto> UpdateAsync(
            Guid id,
            MaterialCalculationQueueDetailUpdateDto input
        );

        /// <summary>
        /// Selects by an mcno string rather than a Guid and returns a plain list.
        /// </summary>
        Task<List<MaterialCalculationQueueDetailDto>> GetMaterialCalculationQueueDetailsForMcNoAsync(string mcno);

    }
}
