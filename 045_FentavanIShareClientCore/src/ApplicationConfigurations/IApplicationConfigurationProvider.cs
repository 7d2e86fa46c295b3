/*
 * Contract for reading the cached ABP application configuration section by section and checking a
 * single feature value or granted policy. It also loads localization texts from the server and
 * discards the cached state. It is registered as a singleton through ISingletonDependency.
 */
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.ObjectExtending;
using Volo.Abp.AspNetCore.Mvc.MultiTenancy;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.ApplicationConfigurations
{
    public interface IApplicationConfigurationProvider : ISingletonDependency
    {
        Task<ApplicationLocalizationConfigurationDto> GetApplicationLocalizationConfigurationDtoAsync();

        Task<ApplicationSettingConfigurationDto> GetApplicationSettingConfigurationDtoAsync();

        Task<ClockDto> GetCurrentClockDtoAsync();

        Task<CurrentTenantDto> GetCurrentTenantDtoAsync();

        /// <summary>
        /// In the implementation shown, this is the call that can fetch from the server, and it
        /// requires a non-empty user name.
        /// </summary>
        Task<CurrentUserDto> GetCurrentUserDtoAsync();

        Task<string> GetFeatureValueAsync(string key);

        Task<MultiTenancyInfoDto> GetMultiTenancyInfoDtoAsync();

        Task<ObjectExtensionsDto> GetObjectExtensionsDtoAsync();

        Task<bool> IsGrantedPolicyAsync(string key);

        Task LoadLocalizationFromAPIAsync();

        Task DisposeAsync();
    }
}
