/*
 * Declares the application-service contract for material calculation pool details. It pages a
 * filtered list with navigation properties and reads one record by Guid with or without them. It
 * also offers a pool lookup, create, update and delete, and an unpaged query.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MaterialCalculationPoolDetails
{
    public interface IMaterialCalculationPoolDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialCalculationPoolDetailWithNavigationPropertiesDto>> GetListAsync(GetMaterialCalculationPoolDetailsInput input);

        Task<MaterialCalculationPoolDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<MaterialCalculationPoolDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup ids are typed Guid?, so callers must handle entries that have no id.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetMaterialCalculationPoolLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<MaterialCalculationPoolDetailDto> CreateAsync(MaterialCalculationPoolDetailCreateDto input);

        Task<MaterialCalculationPoolDetailDto> UpdateAsync(
            Guid id,
            MaterialCalculationPoolDetailUpdateDto input
        );

        /// <summary>
        /// Takes the same input type as GetListAsync but returns a plain list instead of a
        /// PagedResultDto.
        /// </summary>
        Task<List<MaterialCalculationPoolDetailDto>> GetMaterialCalculationPoolDetailsAsync(GetMaterialCalculationPoolDetailsInput input);

    }
}
