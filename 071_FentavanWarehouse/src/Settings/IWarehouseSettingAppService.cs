/*
 * Reads and writes an OccupationSettingDto; GetAsync takes no key, and UpdateAsync takes the whole
 * DTO.
 */
using Fentavan.Warehouse.Settings;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.Settings
{
    public interface IWarehouseSettingAppService : IApplicationService
    {
        Task<OccupationSettingDto> GetAsync();
        Task UpdateAsync(OccupationSettingDto occupationSettingDto);
    }
}
