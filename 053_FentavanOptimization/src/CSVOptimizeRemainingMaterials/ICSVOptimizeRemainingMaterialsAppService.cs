/*
 * Declares the application-service contract for remaining-material records, keyed by Guid.
 * GetListAsync takes its whole query in one input DTO and returns an ABP PagedResultDto, which
 * holds one page of items plus the total count. Create and update each return a record DTO.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeRemainingMaterials
{
    public interface ICSVOptimizeRemainingMaterialsAppService :
        IApplicationService
    {
        Task<PagedResultDto<CSVOptimizeRemainingMaterialDto>> GetListAsync(GetCSVOptimizeRemainingMaterialsInput input);

        Task<CSVOptimizeRemainingMaterialDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVOptimizeRemainingMaterialDto> CreateAsync(CSVOptimizeRemainingMaterialCreateDto input);

        Task<CSVOptimizeRemainingMaterialDto> UpdateAsync(Guid id, CSVOptimizeRemainingMaterialUpdateDto input);
    }
}
