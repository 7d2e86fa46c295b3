/*
 * Contract for layout CRUD, plus one call that sets layout data for a board code. That call
 * answers with a status, message and id rather than the layout.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DashBoardLayouts
{
    public interface IDashBoardLayoutsAppService : IApplicationService
    {
        Task<PagedResultDto<DashBoardLayoutDto>> GetListAsync(GetDashBoardLayoutsInput input);

        Task<DashBoardLayoutDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DashBoardLayoutDto> CreateAsync(DashBoardLayoutCreateDto input);

        Task<DashBoardLayoutDto> UpdateAsync(Guid id, DashBoardLayoutUpdateDto input);

        /// <summary>
        /// Takes a board code and an optional layout DTO. The result reports status, not the saved
        /// layout.
        /// </summary>
        Task<DashBoardLayoutResultDto> SettingDashBoardLayoutDataAsync(SettingDashBoardLayoutDataDto input);

    }
}
