/*
 * Declares async CRUD for SawSplit records keyed by Guid: paged filtered listing, single fetch,
 * delete, create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.SawSplits
{
    public interface ISawSplitsAppService : IApplicationService
    {
        Task<PagedResultDto<SawSplitDto>> GetListAsync(GetSawSplitsInput input);

        Task<SawSplitDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<SawSplitDto> CreateAsync(SawSplitCreateDto input);

        Task<SawSplitDto> UpdateAsync(Guid id, SawSplitUpdateDto input);
    }
}
