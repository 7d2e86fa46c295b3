/*
 * Declares async CRUD for BomData records keyed by Guid: paged filtered listing, fetch, delete,
 * create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.BomDatas
{
    public interface IBomDatasAppService : IApplicationService
    {
        Task<PagedResultDto<BomDataDto>> GetListAsync(GetBomDatasInput input);

        Task<BomDataDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BomDataDto> CreateAsync(BomDataCreateDto input);

        Task<BomDataDto> UpdateAsync(Guid id, BomDataUpdateDto input);
    }
}
