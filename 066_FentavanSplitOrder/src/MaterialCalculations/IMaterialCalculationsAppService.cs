/*
 * Declares the application-service contract for material calculation records. Records can be read
 * as a page or a plain list with the same filter, fetched, created, updated and deleted by Guid,
 * and an export can be triggered. The export call returns only a Task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MaterialCalculations
{
    public interface IMaterialCalculationsAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialCalculationDto>> GetListAsync(GetMaterialCalculationsInput input);

        Task<MaterialCalculationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialCalculationDto> CreateAsync(MaterialCalculationCreateDto input);

        Task<MaterialCalculationDto> UpdateAsync(Guid id, MaterialCalculationUpdateDto input);

        /// <summary>
        /// Uses the same filter type as GetListAsync but returns a bare List with no total count or
        /// paging wrapper.
        /// </summary>
        Task<List<MaterialCalculationDto>> GetMaterialCalculationsAsync(GetMaterialCalculationsInput input);
        Task ExecuteMaterialCalculationExportEventAsync(MaterialCalculationParameterInput materialCalculationParameterInput);
    }
}
