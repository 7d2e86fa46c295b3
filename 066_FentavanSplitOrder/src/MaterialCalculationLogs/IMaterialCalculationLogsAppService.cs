/*
 * Declares the application-service contract for material calculation logs: filtered paging, read
 * by Guid, and create, update and delete. It adds an unpaged query that reuses the paging input
 * type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.MaterialCalculationLogs
{
    public interface IMaterialCalculationLogsAppService : IApplicationService
    {
        Task<PagedResultDto<MaterialCalculationLogDto>> GetListAsync(GetMaterialCalculationLogsInput input);

        Task<MaterialCalculationLogDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MaterialCalculationLogDto> CreateAsync(MaterialCalculationLogCreateDto input);

        Task<MaterialCalculationLogDto> UpdateAsync(
            Guid id,
            MaterialCalculationLogUpdateDto input
        );

        /// <summary>
        /// Takes the same input type as GetListAsync but returns a plain list instead of a
        /// PagedResultDto.
        /// </summary>
        Task<List<MaterialCalculationLogDto>> GetMaterialCalculationLogsAsync(GetMaterialCalculationLogsInput getMaterialCalculationLogsInput);
    }
}
