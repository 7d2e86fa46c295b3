/*
 * Declares async CRUD for BomData3 records keyed by Guid: paged filtered listing, fetch, delete,
 * create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.BomData3s
{
    public interface IBomData3sAppService : IApplicationService
    {
        Task<PagedResultDto<BomData3Dto>> GetListAsync(GetBomData3sInput input);

        Task<BomData3Dto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BomData3Dto> CreateAsync(BomData3CreateDto input);

        Task<BomData3Dto> UpdateAsync(Guid id, BomData3UpdateDto input);
    }
}
