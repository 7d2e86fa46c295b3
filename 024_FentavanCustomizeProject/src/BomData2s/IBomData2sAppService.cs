/*
 * Declares async CRUD for BomData2 records keyed by Guid: a paged, filtered list, single fetch,
 * delete, create and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.BomData2s
{
    public interface IBomData2sAppService : IApplicationService
    {
        Task<PagedResultDto<BomData2Dto>> GetListAsync(GetBomData2sInput input);

        Task<BomData2Dto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BomData2Dto> CreateAsync(BomData2CreateDto input);

        Task<BomData2Dto> UpdateAsync(Guid id, BomData2UpdateDto input);
    }
}
