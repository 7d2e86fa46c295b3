/*
 * Declares the Guid-keyed application-service contract for saw loading records. Listing returns a
 * page and a total count, while create and update hand back a record DTO, so callers can read the
 * result without a second fetch.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Optimization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Optimization.CSVOptimizeSawloadings
{
    public interface ICSVOptimizeSawloadingsAppService :
        IApplicationService
    {
        Task<PagedResultDto<CSVOptimizeSawloadingDto>> GetListAsync(GetCSVOptimizeSawloadingsInput input);

        Task<CSVOptimizeSawloadingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<CSVOptimizeSawloadingDto> CreateAsync(CSVOptimizeSawloadingCreateDto input);

        Task<CSVOptimizeSawloadingDto> UpdateAsync(Guid id, CSVOptimizeSawloadingUpdateDto input);
    }
}
