/*
 * Declares the ABP application service contract for split saw history records: a paged, filtered
 * list query plus get, create, update and delete of one record by Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.SplitSawHistories
{
    public interface ISplitSawHistoriesAppService : IApplicationService
    {
        Task<PagedResultDto<SplitSawHistoryDto>> GetListAsync(GetSplitSawHistoriesInput input);

        Task<SplitSawHistoryDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SplitSawHistoryDto> CreateAsync(SplitSawHistoryCreateDto input);

        Task<SplitSawHistoryDto> UpdateAsync(Guid id, SplitSawHistoryUpdateDto input);
    }
}
