/*
 * Resolves keys of the form "Resource::Name" into localized strings. It first looks in the
 * localization values returned by the application configuration provider. Only when those are null
 * or empty does it fall back to IStringLocalizer instances built once for each resource in
 * AbpLocalizationOptions and cached in a static list. An unmatched key comes back as plain text
 * rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Fentavan.iShare.Client.Core.Localizations
{
    public class LocalizationConfiguration : ILocalizationConfiguration, ISingletonDependency
    {
        public LocalizedString this[string name]
        {
            get
            {
                if (name == null)
                {
                    throw new ArgumentNullException(nameof(name));
                }
                // Blocks on the async lookup through .Result so the indexer can stay synchronous.
                return Get(name).Result;
            }
        }

        private readonly IServiceProvider _serviceProvider;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly AbpLocalizationOptions _localizationOptions;
        private static List<ClientLocalizationConfigurationDto> localizations;

        public LocalizationConfiguration(IOptions<AbpLocalizationOptions> localizationOptions, IApplicationConfigurationProvider applicationConfigurationProvider, IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _localizationOptions = localizationOptions.Value;
            _applicationConfigurationProvider = applicationConfigurationProvider;
        }

        public async Task<LocalizedString> Get(string key)
        {
            return await GetLocalizationResource(key);
        }

        #region 获取本地化资源

        /// <summary>
        /// 获取本地化资源
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async Task<LocalizedString> GetLocalizationResource(string key)
        {
            var localizedConfig = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // Keys must contain "::": "Shop::Title" splits into "Shop" and "Title", while a key
            // without it yields one element and reading locArr[1] after a resource match throws.
            var locArr = key.Split("::");
            if (localizedConfig != null && localizedConfig.Values.Any())
            {
                foreach (var value in localizedConfig.Values)
                {
                    // The first matching resource decides the result; if it lacks the name, only
                    // the name part is returned, so "Shop::Title" yields "Title".
                    if (value.Key == locArr[0])
                    {
                        foreach (var resource in value.Value)
                        {
                            if (resource.Key == locArr[1])
                            {
                                return new LocalizedString(resource.Key, resource.Value);
                            }
                        }
                        return new LocalizedString(locArr[1], locArr[1]);
                    }
                }
                
            }
            else
            {
                // Only a null or empty server configuration reaches the file-based localizers.
                return await GetLocalizationFileResources(key);
            }
            // Reached when the server lists resources but none matches the resource part; the
            // whole key, such as "Shop::Title", is returned.
            return new LocalizedString(key, key);
        }
        #endregion

        #region 获取本地化文件资源

        /// <summary>
        /// 获取本地化文件资源
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public async Task<LocalizedString> GetLocalizationFileResources(string key)
        {
            // The static cache is built on first use and shared by all instances; resources added
            // to the options later are not picked up.
            if (localizations == null)
            {
                localizations = await GetLocalizationConfigAsync();
            }
            var locArr = key.Split("::");
            foreach (var localization in localizations)
            {
                if (localization.localizedStringName == locArr[0])
                {
                    // The resource's own localizer decides what a missing name returns.
                    return localization.Localizer[locArr[1]];
                }
            }
                        
            return new LocalizedString(key, key);
        }
        #endregion

        #region 获取本地化文件资源键值对
        private async Task<List<ClientLocalizationConfigurationDto>> GetLocalizationConfigAsync()
        {

            var localizedStringName = new List<ClientLocalizationConfigurationDto>();

            foreach (var resource in _localizationOptions.Resources.Values)
            {
                // Asks the container for IStringLocalizer<T> closed over each resource's type;
                // GetRequiredService throws if one is not registered.
                var stringLocalizer = _serviceProvider.GetRequiredService(typeof(IStringLocalizer<>).MakeGenericType(resource.ResourceType)) as IStringLocalizer;
                localizedStringName.Add(new ClientLocalizationConfigurationDto { localizedStringName = resource.ResourceName, Localizer = stringLocalizer });
            }

            // The work is synchronous; Task.FromResult only matches the async signature.
            return await Task.FromResult(localizedStringName);
        }
        #endregion
    }
}
