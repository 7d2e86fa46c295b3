/*
 * Declares the application-service contract for material calculation details. It pages a filtered
 * list with navigation properties and reads one record by Guid with or without them. It also
 * offers a material calculation lookup, create, update and delete, and an unpaged query by mcnos.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MaterialCalculationDetails
{
    public interface IMaterialCalculationDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialCalculationDetailWithNavigationPropertiesDto>> GetListAsync(GetMaterialCalculationDetailsInput input);

        Task<MaterialCalculationDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<MaterialCalculationDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup ids are typed Guid?, so callers must handle entries that have no id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetMaterialCalculationLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<MaterialCalculationDetailDto> CreateAsync(MaterialCalculationDetailCreateDto input);

        Task<MaterialCalculationDetailDto> UpdateAsync(
            Guid id,
            MaterialCalculationDetailUpdateDto input
        );

        /// <summary>
        /// Returns a plain list, not a PagedResultDto, selected by a dedicated mcnos input type.
        /// </summary>
        Task<List<MaterialCalculationDetailDto>> GetMaterialCalculationDetailsForMcnosAsync(GetMaterialCalculationDetailsForMcnosInput getMaterialCalculationDetailsForMcnosInput);

    }
}
