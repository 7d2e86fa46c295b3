/*
 * Contract for menu CRUD plus two extra calls. One initialises the menus and reports only a status
 * and message. The other takes the list filter and returns menus grouped by name with their
 * children.
 */
using System;
using Fentavan.DataV.DashBoardMenus;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.DashBoardMenus
{
    public interface IDashBoardMenusAppService : IApplicationService
    {
        Task<PagedResultDto<DashBoardMenuDto>> GetListAsync(GetDashBoardMenusInput input);

        Task<DashBoardMenuDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DashBoardMenuDto> CreateAsync(DashBoardMenuCreateDto input);

        Task<DashBoardMenuDto> UpdateAsync(Guid id, DashBoardMenuUpdateDto input);

        /// <summary>
        /// Takes no input; the result holds only a status and a message.
        /// </summary>
        Task<InitDashBoardMenusResultDto> InitDashBoardMenusAsync();

        Task<DashBoardMenusResultDto> GetDashBoardMenusListAsync(GetDashBoardMenusInput input);
    }
}
