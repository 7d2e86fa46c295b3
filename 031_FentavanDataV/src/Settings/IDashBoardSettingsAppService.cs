/*
 * Declares reading and replacing the dashboard settings as one DTO, with no id or key to address
 * them.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.DataV.Settings
{
    public interface IDashBoardSettingsAppService :
        IApplicationService
    {
        Task<DashBoardSettingDto> GetAsync();
        Task UpdateAsync(DashBoardSettingDto input);
    }
}
