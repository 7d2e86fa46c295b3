/*
 * Declares async CRUD for BOM detail records keyed by Guid: paged filtered listing, single fetch,
 * delete, create, and update.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomizeProject.BomDetails
{
    public interface IBomDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<BomDetailDto>> GetListAsync(GetBomDetailsInput input);

        Task<BomDetailDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<BomDetailDto> CreateAsync(BomDetailCreateDto input);

        Task<BomDetailDto> UpdateAsync(Guid id, BomDetailUpdateDto input);
    }
}
