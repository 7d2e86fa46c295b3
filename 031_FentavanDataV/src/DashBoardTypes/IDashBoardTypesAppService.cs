/*
 * Contract for dashboard-type CRUD: a paged, filtered list, get, delete, create, and update by id.
 * Every call except delete returns the type DTO.
 */
using System;
using Fentavan.DataV.DashBoardTypes;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DashBoardTypes
{
    public interface IDashBoardTypesAppService : IApplicationService
    {
        Task<PagedResultDto<DashBoardTypeDto>> GetListAsync(GetDashBoardTypesInput input);

        Task<DashBoardTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DashBoardTypeDto> CreateAsync(DashBoardTypeCreateDto input);

        Task<DashBoardTypeDto> UpdateAsync(Guid id, DashBoardTypeUpdateDto input);

    }
}
