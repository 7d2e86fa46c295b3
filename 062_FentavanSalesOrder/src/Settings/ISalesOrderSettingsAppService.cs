/*
 * Reads and writes two settings DTOs, sales order settings and CRM customer settings, each through
 * a get and update pair that takes no id.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.Settings
{
    public interface ISalesOrderSettingsAppService : IApplicationService
    {
        Task<SalesOrdersSettingDto> GetAsync();

        Task UpdateAsync(SalesOrdersSettingDto input);

        Task<CRMCustomerSettingDto> GetCRMAsync();

        Task UpdateCRMAsync(CRMCustomerSettingDto input);
    }
}
