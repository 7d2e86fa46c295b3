/*
 * Supplies the ABP application configuration (current user, tenant, clock, localization, settings,
 * features, granted policies, object extensions and multi-tenancy) to the client. It downloads the
 * configuration from the server named in fms.json, keeps the JSON string in the shared
 * ICacheManager under ApplicationProviderCache.CacheKey, and keeps a deserialized copy in a static
 * field. Only GetCurrentUserDtoAsync fetches the configuration from the server when the cache is
 * empty; the other getters read only the cache. Unless the cache was filled beforehand,
 * GetCurrentUserDtoAsync has to run first for the others to see real data. Each getter reloads the
 * whole DTO only when the static copy, or the section it returns, is null.
 */
using Fentavan.IShare.Client.Core.Caches;
using Fentavan.IShare.Client.Core.Dtos;
using Fentavan.IShare.Client.Core.Extensions.Localizations;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations.ObjectExtending;
using Volo.Abp.AspNetCore.Mvc.MultiTenancy;
using Volo.Abp.DependencyInjection;
using Volo.Abp.IdentityModel;
using Volo.Abp.MultiTenancy;
using Newtonsoft.Json;

namespace Fentavan.IShare.Client.Core.ApplicationConfigurations
{
    public class ApplicationConfigurationProvider : IApplicationConfigurationProvider, ISingletonDependency
    {
        private readonly ICurrentTenant _currentTenant;
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Static, so every instance shares it. A reload replaces the whole object and never merges
        /// sections.
        /// </summary>
        private static ApplicationConfigurationDto _applicationConfigurationDto;
        private readonly ICacheManager _cache;
        protected AbpIdentityClientOptions Options { get; }
        private readonly IIdentityModelAuthenticationService _identityModelAuthenticationService;
        private readonly ICurrentTenantAccessor _currentTenantAccessor;

        public ApplicationConfigurationProvider(
            IOptions<AbpIdentityClientOptions> options,
            IIdentityModelAuthenticationService identityModelAuthenticationService,
            ICacheManager distributedCache,
            ICurrentTenantAccessor currentTenantAccessor,
            ICurrentTenant currentTenant, IConfiguration configuration)
        {
            Options = options.Value;
            _currentTenant = currentTenant;
            _configuration = configuration;
            _cache = distributedCache;
            _currentTenantAccessor = currentTenantAccessor;
            _identityModelAuthenticationService = identityModelAuthenticationService;
        }

        /// <summary>
        /// Points the tenant accessor at the tenant given by the configuration keys Tenants:Id and
        /// Tenants:Name, but only when Tenants:Id is set. When it is empty, the accessor keeps
        /// whatever tenant it had. A value that is not a GUID makes Guid.Parse throw.
        /// </summary>
        private void ChangeCurrentTenant()
        {
            if (!_configuration["Tenants:Id"].IsNullOrEmpty())
            {
                _currentTenantAccessor.Current = new BasicTenantInfo(Guid.Parse(_configuration["Tenants:Id"])
                  , _configuration["Tenants:Name"]);
            }
        }

        /// <summary>
        /// Reads only the cache. It returns the cached JSON deserialized, or a new empty
        /// ApplicationConfigurationDto when nothing is cached; the server is never contacted here.
        /// </summary>
        private async Task<ApplicationConfigurationDto> GetValuePairsAsyncFromCache()
        {
            ChangeCurrentTenant();
            var cache = _cache.Get(ApplicationProviderCache.CacheKey);
            if (cache != null)
            {
                // The cached object is the raw response string stored by
                // GetApplicationConfigurationAsyncs, so ToString yields the JSON text.
                return JsonConvert.DeserializeObject<ApplicationConfigurationDto>(cache.ToString());
            }
            return new ApplicationConfigurationDto();
        }

        /// <summary>
        /// Reads fms.json from the application base directory and takes base URL, language and
        /// tenant id from it. It then calls api/abp/application-configuration with a bearer token
        /// from the default identity client, caches the raw JSON on success and returns it.
        /// </summary>
        private async Task<string> GetApplicationConfigurationAsyncs()
        {
            var configurationPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fms.json");
            if (File.Exists(configurationPath))
            {
                try
                {
                    var accessToken = await _identityModelAuthenticationService.GetAccessTokenAsync(Options.IdentityClients.Default);
                    // fms.json holds a list of login entries; only the first entry is used.
                    var rootObject = JsonConvert.DeserializeObject<List<LoginDto>>(File.ReadAllText(configurationPath));
                    var model = rootObject.FirstOrDefault();
                    using var httpClient = new HttpClient();
                    httpClient.Timeout = TimeSpan.FromMinutes(3);
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                    // The language from fms.json goes into Accept-Language after ToTransLanguage
                    // converts it, so the server answers in that culture.
                    httpClient.DefaultRequestHeaders.AcceptLanguage.Add(new StringWithQualityHeaderValue(model.Language.ToTransLanguage()));
                    httpClient.BaseAddress = new Uri(model.BaseUrl);

                    var response = await httpClient.GetAsync("api/abp/application-configuration");
                    if (response.IsSuccessStatusCode)
                    {
                        Guid? tenantId = null;
                        if (!model.TenantId.IsNullOrEmpty())
                        {
                            tenantId = Guid.Parse(model.TenantId);
                        }


                        // The body is read and cached inside a scope that switches the current
                        // tenant to the fms.json tenant id, or to null when that id is empty. The
                        // previous tenant comes back when the scope ends.
                        using (_currentTenant.Change(tenantId))
                        {
                            var result = await response.Content.ReadAsStringAsync();
                            _cache.Insert(ApplicationProviderCache.CacheKey, result);
                            return result;
                        }
                    }
                    // A non-success status is thrown here, but the catch below wraps it. The
                    // caller therefore sees the reason phrase behind the fms.json message prefix.
                    var reason = response.ReasonPhrase;
                    throw new UserFriendlyException($"An exception message of application-configuration is: {reason}");
                }
                catch (Exception ex)
                {
                    // Every failure in the try block is rethrown as a UserFriendlyException that
                    // carries only the original message. This covers token, file, parsing and HTTP
                    // errors alike.
                    throw new UserFriendlyException("An exception message of FMS.Json is: " + ex.Message);
                }
            }

            // Reached only when fms.json is absent from the base directory.
            throw new UserFriendlyException("The path of fms.json is not exist!");
        }

        /// <summary>
        /// Uses the same fms.json and token flow as the configuration request. It asks
        /// api/abp/application-localization for the converted language as a CultureName query value
        /// and returns the body without caching it.
        /// </summary>
        private async Task<string> GetApplicationLocalizationAsyncs()
        {
            var configurationPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fms.json");
            if (File.Exists(configurationPath))
            {
                try
                {
                    var accessToken = await _identityModelAuthenticationService.GetAccessTokenAsync(Options.IdentityClients.Default);
                    var rootObject = JsonConvert.DeserializeObject<List<LoginDto>>(File.ReadAllText(configurationPath));
                    var model = rootObject.FirstOrDefault();
                    using var httpClient = new HttpClient();
                    httpClient.Timeout = TimeSpan.FromMinutes(3);
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                    httpClient.BaseAddress = new Uri(model.BaseUrl);
                    httpClient.DefaultRequestHeaders.Add("User-Agent", "Fentavan");

                    var response = await httpClient.GetAsync("api/abp/application-localization?CultureName=" + model.Language.ToTransLanguage());
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                    var reason = response.ReasonPhrase;
                    throw new UserFriendlyException($"An exception message of application-localization is: {reason}");
                }
                catch (Exception ex)
                {
                    throw new UserFriendlyException("An exception message of FMS.Json is: " + ex.Message);
                }
            }

            throw new UserFriendlyException("The path of fms.json is not exist!");
        }

        /// <summary>
        /// Fills the static DTO's localization values from the server. It acts only when the DTO
        /// and its Localization exist and Values is still empty, so calls after a successful load
        /// do nothing. Each resource name is mapped to its Texts.
        /// </summary>
        public async Task LoadLocalizationFromAPIAsync()
        {
            if (_applicationConfigurationDto != null && _applicationConfigurationDto.Localization != null && !_applicationConfigurationDto.Localization.Values.Any())
            {
                var apiLocalization = JsonConvert.DeserializeObject<ApplicationLocalizationDto>(await GetApplicationLocalizationAsyncs());
                if (apiLocalization.Resources.Any())
                {
                    foreach (var item in apiLocalization.Resources)
                    {
                        _applicationConfigurationDto.Localization.Values.Add(item.Key, item.Value.Texts);
                    }
                }
            }
        }


        /// <summary>
        /// The only getter that can populate everything: when the static DTO or its CurrentUser is
        /// missing, it loads from the cache or, failing that, from the server. An empty user name
        /// makes it throw and ask for a new login.
        /// </summary>
        public async Task<CurrentUserDto> GetCurrentUserDtoAsync()
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.CurrentUser == null)
            {
                _applicationConfigurationDto = await GetUserValuePairsAsyncFromCache();
            }
            if (_applicationConfigurationDto.CurrentUser.UserName.IsNullOrEmpty())
            {
                throw new UserFriendlyException("Current user name is empty,log in again please!");
            }
            return _applicationConfigurationDto.CurrentUser;
        }

        /// <summary>
        /// Works like GetValuePairsAsyncFromCache, except that an empty cache triggers the server
        /// request. That request also fills the cache for the cache-only getters.
        /// </summary>
        private async Task<ApplicationConfigurationDto> GetUserValuePairsAsyncFromCache()
        {
            ChangeCurrentTenant();
            var cache = _cache.Get(ApplicationProviderCache.CacheKey);
            if (cache != null)
            {
                return JsonConvert.DeserializeObject<ApplicationConfigurationDto>(cache.ToString());
            }
            return JsonConvert.DeserializeObject<ApplicationConfigurationDto>(await GetApplicationConfigurationAsyncs());
        }

        /// <summary>
        /// This and the getters below share one pattern. Each reloads the whole DTO from the cache
        /// when the static copy or its own section is null, then returns that section as loaded.
        /// </summary>
        public async Task<CurrentTenantDto> GetCurrentTenantDtoAsync()
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.CurrentTenant == null)
            {
                _applicationConfigurationDto = await GetValuePairsAsyncFromCache();
            }
            return _applicationConfigurationDto.CurrentTenant;
        }

        public async Task<ClockDto> GetCurrentClockDtoAsync()
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.Clock == null)
            {
                _applicationConfigurationDto = await GetValuePairsAsyncFromCache();
            }
            return _applicationConfigurationDto.Clock;
        }

        public async Task<ApplicationLocalizationConfigurationDto> GetApplicationLocalizationConfigurationDtoAsync()
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.Localization == null)
            {
                _applicationConfigurationDto = await GetValuePairsAsyncFromCache();
            }
            return _applicationConfigurationDto.Localization;
        }


        public async Task<ApplicationSettingConfigurationDto> GetApplicationSettingConfigurationDtoAsync()
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.Setting == null)
            {
                _applicationConfigurationDto = await GetValuePairsAsyncFromCache();
            }
            return _applicationConfigurationDto.Setting;
        }

        public async Task<ObjectExtensionsDto> GetObjectExtensionsDtoAsync()
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.ObjectExtensions == null)
            {
                _applicationConfigurationDto = await GetValuePairsAsyncFromCache();
            }
            return _applicationConfigurationDto.ObjectExtensions;
        }

        public async Task<MultiTenancyInfoDto> GetMultiTenancyInfoDtoAsync()
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.MultiTenancy == null)
            {
                _applicationConfigurationDto = await GetValuePairsAsyncFromCache();
            }
            return _applicationConfigurationDto.MultiTenancy;
        }

        /// <summary>
        /// Returns the feature value for key, or string.Empty when the feature section is missing
        /// or lacks the key. Example: with Features.Values {"X": "true"}, key "X" gives "true" and
        /// key "Y" gives an empty string.
        /// </summary>
        public async Task<string> GetFeatureValueAsync(string key)
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.Features == null)
            {
                _applicationConfigurationDto = await GetValuePairsAsyncFromCache();
            }

            if (_applicationConfigurationDto.Features != null)
            {
                var values = _applicationConfigurationDto.Features.Values;
                if (values.ContainsKey(key))
                {
                    return values[key];
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the stored flag for key from Auth.GrantedPolicies. A missing Auth section or an
        /// unknown key yields false.
        /// </summary>
        public async Task<bool> IsGrantedPolicyAsync(string key)
        {
            if (_applicationConfigurationDto == null || _applicationConfigurationDto.Auth == null)
            {
                _applicationConfigurationDto = await GetValuePairsAsyncFromCache();
            }

            if (_applicationConfigurationDto.Auth != null)
            {
                var auth = _applicationConfigurationDto.Auth;
                if (auth != null && auth.GrantedPolicies.ContainsKey(key))
                {
                    return auth.GrantedPolicies[key];
                }
            }
            return false;
        }

        /// <summary>
        /// Resets the static DTO and clears the entire shared cache, not only this provider's key.
        /// The next GetCurrentUserDtoAsync call therefore downloads the configuration again.
        /// </summary>
        public async Task DisposeAsync()
        {
            _applicationConfigurationDto = null;
            _cache.Clear();
        }
    }
}
