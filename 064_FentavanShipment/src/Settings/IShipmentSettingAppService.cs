/*
 * Declares a get and update contract for a single shipment settings DTO, with no id parameter.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.Settings
{
    public interface IShipmentSettingAppService : IApplicationService
    {
        Task<ShipmentSettingDto> GetAsync();
        Task UpdateAsync(ShipmentSettingDto input);
    }
}
