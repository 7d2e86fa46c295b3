/*
 * Declares the ABP application-service contract for reading and updating basic setup settings and
 * company settings.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.Settings
{
    public interface IBasicSetupSettingsAppService : IApplicationService
    {
        Task<BasciSetupSettingDto> GetAsync();

        Task UpdateAsync(BasciSetupSettingDto input);

        Task<CompanySettingDto> GetCompanySettingAsync();

        Task UpdateCompanySettingAsync(CompanySettingDto input);

        /// <summary>
        /// Takes the same DTO type as UpdateAsync but is declared as a separate operation.
        /// </summary>
        Task UpdateBasicSettingAsync(BasciSetupSettingDto input);
    } 
}
