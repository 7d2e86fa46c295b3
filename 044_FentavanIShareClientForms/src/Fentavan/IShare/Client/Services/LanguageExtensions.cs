/*
 * Stores and reloads the client's saved sign-in entries in a JSON file next to the program, and
 * runs sign-in against an identity server and a backend host. ClientConfiguration reads and writes
 * that list; some of its reads also query the server for the user's preferred language and change
 * the entry in memory. ClientLoginService resolves a tenant name to an id and writes the result
 * into appSettings.json. It then gets an access token and caches it. Last, it loads the
 * application configuration with that token, which may open a push connection, change the shared
 * HTTP timeout and download a logo file.
 */
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using Fentavan.Utility.IO;
using Fentavan.Utility.Secutiry;
using Fentavan.iShare.Client.Authentications;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Modules;
using Fentavan.iShare.Client.ViewModels;
using Fentavan.iShare.Users;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Caches;
using Fentavan.IShare.Client.Core.Extensions.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.Notifications.SignalR.Clients.SignalR;
using Fentavan.StandardOrder.UserLanguages;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.IdentityModel;
using Volo.Abp.MultiTenancy;

namespace Fentavan.iShare.Client.Services
{
    /// <summary>
    /// Holds the path of the sign-in list file. Every public method reads or rewrites that whole
    /// file, so entries are always a List of UserLoginViewModel serialized as JSON.
    /// </summary>
    public class ClientConfiguration
    {
        private String _configurationPath;
        /// <summary>
        /// The file is always named fms.json. This overload puts it in a caller-given folder, and
        /// the parameterless one uses the application base directory.
        /// </summary>
        public ClientConfiguration(string dirPath)
        {
            _configurationPath = Path.Combine(dirPath, "fms.json");
        }
        public ClientConfiguration()
        {
            _configurationPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fms.json");
        }
        /// <summary>
        /// Returns the first saved entry with UserName, Password and TenantName passed through
        /// HashHelper.Decrytp. If the file is missing, or it parses to an empty list, a fresh model
        /// with Language "zh-Hans" is returned and no other field is set.
        /// </summary>
        public UserLoginViewModel LoadConfiguration()
        {
            List<UserLoginViewModel> lstUserLoginViewModel = new List<UserLoginViewModel>();
            UserLoginViewModel configurationViewModel = null;
            if (File.Exists(_configurationPath))
            {
                try
                {
                    lstUserLoginViewModel = JsonConvert.DeserializeObject<List<UserLoginViewModel>>(File.ReadAllText(_configurationPath));
                }

                catch (Exception ex)
                {
                    // Any read or parse failure is rethrown as a UserFriendlyException carrying
                    // the original message, so callers get one exception type for a bad file.
                    throw new UserFriendlyException("An exception message of FMS.Json is: " + ex.Message);
                }
                if (configurationViewModel == null)
                {
                    // Entries are kept newest-first by SaveConfiguration, so the first entry is
                    // the most recently saved sign-in.
                    configurationViewModel = lstUserLoginViewModel.FirstOrDefault();
                }
                if (configurationViewModel == null)
                {
                    return new UserLoginViewModel { Language = "zh-Hans" };
                }
                configurationViewModel.UserName = HashHelper.Decrytp(configurationViewModel.UserName);
                configurationViewModel.Password = HashHelper.Decrytp(configurationViewModel.Password);
                configurationViewModel.TenantName = HashHelper.Decrytp(configurationViewModel.TenantName);
            }
            else
            {
                configurationViewModel = new UserLoginViewModel { Language = "zh-Hans" };
            }
            return configurationViewModel;
        }
        /// <summary>
        /// Unlike LoadConfiguration, a malformed file is not caught here, so the JSON exception
        /// reaches the caller. Fields are returned in their stored form, without
        /// HashHelper.Decrytp.
        /// </summary>
        public List<UserLoginViewModel> LookUpEditData()
        {
            List<UserLoginViewModel> lstUserLoginViewModel = new List<UserLoginViewModel>();
            if (File.Exists(_configurationPath))
            {
                lstUserLoginViewModel = JsonConvert.DeserializeObject<List<UserLoginViewModel>>(File.ReadAllText(_configurationPath));
                if (lstUserLoginViewModel.Any())
                {
                    // Only the first entry gets its Language refreshed from the server. The change
                    // stays in memory unless a caller saves the list, as SaveConfiguration does.
                    SetUserLanaguage(lstUserLoginViewModel.First());
                }
            }
            return lstUserLoginViewModel;
        }

        /// <summary>
        /// Upserts one sign-in. Because it starts from LookUpEditData, each save makes the language
        /// request for the current first entry, and a refreshed Language on that entry is written
        /// back too.
        /// </summary>
        public void SaveConfiguration(UserLoginViewModel viewModel)
        {
            var lstUserLoginViewModel = LookUpEditData();

            // An entry counts as the same sign-in when tenant and user match after
            // HashHelper.Decrytp on both sides and Authority, BaseUrl and WebUrl match exactly.
            // viewModel is therefore expected in the same stored form as the file.
            var itemModel = lstUserLoginViewModel.Where(m =>
                 HashHelper.Decrytp(m.TenantName) == HashHelper.Decrytp(viewModel.TenantName)
                 && HashHelper.Decrytp(m.UserName) == HashHelper.Decrytp(viewModel.UserName)
                 && m.Authority == viewModel.Authority
                 && m.BaseUrl == viewModel.BaseUrl
                 && m.WebUrl == viewModel.WebUrl
                 ).FirstOrDefault();
            // Both branches insert viewModel with AddFirst. A matched old entry is removed first
            // so the same sign-in is never listed twice.
            if (itemModel != null)
            {
                lstUserLoginViewModel.Remove(itemModel);
                lstUserLoginViewModel.AddFirst(viewModel);
            }
            else
            {
                lstUserLoginViewModel.AddFirst(viewModel);
            }
            SaveConfigurationFiles(lstUserLoginViewModel);
        }

        /// <summary>
        /// Overwrites the whole file with the given list as indented JSON. Entries not in the list
        /// are dropped.
        /// </summary>
        public void SaveConfigurationFiles(List<UserLoginViewModel> viewModels)
        {
            File.WriteAllText(_configurationPath,
               JsonConvert.SerializeObject(viewModels, Formatting.Indented));
        }

        /// <summary>
        /// Finds the entry whose decoded UserName equals nameValue.Name and whose decoded
        /// TenantName equals nameValue.Value. The result has an empty new model when the file is
        /// missing or empty, and null when entries exist but none match.
        /// </summary>
        public UserLoginViewModel LoadConfiguration(NameValue nameValue)
        {
            var userLoginViewModel = new UserLoginViewModel();
            if (File.Exists(_configurationPath))
            {
                List<UserLoginViewModel> lstUserLoginViewModel = JsonConvert.DeserializeObject<List<UserLoginViewModel>>(File.ReadAllText(_configurationPath));
                if (lstUserLoginViewModel.Count() > 0)
                {
                    userLoginViewModel = lstUserLoginViewModel.Where(m =>
                        HashHelper.Decrytp(m.UserName) == nameValue.Name
                        && HashHelper.Decrytp(m.TenantName) == nameValue.Value).FirstOrDefault();
                    if (userLoginViewModel != null)
                    {
                        // A matched entry is returned with its fields still in stored form. Only
                        // its Language may be replaced by the server's value.
                        SetUserLanaguage(userLoginViewModel);
                    }
                }
            }
            return userLoginViewModel;
        }

        /// <summary>
        /// Best effort: every failure, including a null Authority or BaseUrl, is caught and logged,
        /// and Language then keeps its saved value. Both requests block on .Result.
        /// </summary>
        private void SetUserLanaguage(UserLoginViewModel userLoginViewModel)
        {
            using (HttpClient httpClient = new HttpClient()) 
            {
                try
                {
                    string uri = "";
                    httpClient.DefaultRequestHeaders.Add("User-Agent", "Fentavan");
                    // With a tenant, the tenant id is looked up first so the language request that
                    // follows is sent with the "__tenant" header. With no tenant, that header is
                    // never added.
                    if (!userLoginViewModel.TenantName.IsNullOrEmpty())
                    {
                        // The slash check joins base and path with exactly one '/'. An Authority
                        // with or without a trailing slash gives the same request path.
                        if (userLoginViewModel.Authority.EndsWith("/")){
                            uri = userLoginViewModel.Authority + "api/abp/multi-tenancy/tenants/by-name/" + HashHelper.Decrytp(userLoginViewModel.TenantName);
                        }
                        else {
                            uri = userLoginViewModel.Authority + "/api/abp/multi-tenancy/tenants/by-name/" + HashHelper.Decrytp(userLoginViewModel.TenantName);
                        }
                        // A failed tenant lookup is not an error here. The language request still
                        // goes out, just without the tenant header.
                        HttpResponseMessage response = httpClient.GetAsync(uri).Result;
                        if (response.IsSuccessStatusCode)
                        {
                            var resultModel = JsonHelper.FromJson<UserLoginResultViewModel>(response.Content.ReadAsStringAsync().Result);
                            if (!string.IsNullOrEmpty(resultModel.TenantId)) {
                                httpClient.DefaultRequestHeaders.Add("__tenant", resultModel.TenantId);
                            }
                        }
                    }

                    uri = "";
                    if (userLoginViewModel.BaseUrl.EndsWith("/"))
                    {
                        uri = userLoginViewModel.BaseUrl + "api/standard-order/user-languages/?username=" + HashHelper.Decrytp(userLoginViewModel.UserName);
                    }
                    else { 
                        uri = userLoginViewModel.BaseUrl + "/api/standard-order/user-languages/?username=" + HashHelper.Decrytp(userLoginViewModel.UserName);
                    }

                    //设置用户语言系统。
                    var resp = httpClient.GetAsync(uri).Result;
                    if (resp.IsSuccessStatusCode)
                    {
                        var list = JsonHelper.FromJson<PagedResultDto<UserLanguageDto>>(resp.Content.ReadAsStringAsync().Result);
                        // Only the first returned item is used, and an empty or missing language
                        // leaves the saved value in place.
                        if (list.Items.Count > 0 && !list.Items[0].Language.IsNullOrEmpty())
                        {
                            userLoginViewModel.Language = list.Items[0].Language;
                        }
                    }
                }
                catch (Exception e) {
                    LogHelper.WriteUpgradeFileLogsFile("获取用户语言失败，异常信息是：" + e.FormatMessage(false), true);
                }
            }
        }
    }

    /// <summary>
    /// Transient service. Each resolve gets new fields, but HttpOptions and ClientOptions hold the
    /// Value of injected options objects, so changes to them show wherever those options are read.
    /// </summary>
    public class ClientLoginService : ITransientDependency
    {
        protected AbpIdentityClientOptions ClientOptions { get; }
        private readonly IConfiguration _configuration;
        private readonly ICurrentTenant _currentTenant;
        private readonly IUserLoginAppService _userLoginAppService;
        private readonly ICacheManager _cache;
        private readonly INotificationHubConect _notificationHubConect;
        private readonly IIdentityModelAuthenticationService _identityModelAuthenticationService;
        protected IIdentityModelTokenClearService _identityModelTokenClearService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Written by GetApplicationConfigurationAsyncs when the server sends a timeout setting.
        /// </summary>
        private readonly FentavanHttpClientOptions HttpOptions;
        private readonly ILogFile _logFile;
        public ClientLoginService(IIdentityModelAuthenticationService identityModelAuthenticationService,
            IConfiguration configuration, ICurrentTenant currentTenant,
            ICacheManager cache, INotificationHubConect notificationHubConect,
            IUserLoginAppService userLoginAppService,
            IOptions<AbpIdentityClientOptions> options,
            IIdentityModelTokenClearService identityModelTokenClearService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IOptions<FentavanHttpClientOptions> httpOptions,
            ILogFile logFile)

        {
            _logFile = logFile;
            ClientOptions = options.Value;
            _configuration = configuration;
            _currentTenant = currentTenant;
            _cache = cache;
            HttpOptions = httpOptions.Value;
            _identityModelTokenClearService = identityModelTokenClearService;
            _identityModelAuthenticationService = identityModelAuthenticationService;
            _notificationHubConect = notificationHubConect;
            _userLoginAppService = userLoginAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
        }
        /// <summary>
        /// Switches the current tenant, replaces the default identity client settings with the
        /// model's values, and then exchanges the credentials for a new token. On success the token
        /// is in Data and is cached under "UseCurrentAccessToken". On failure, Message and an
        /// Exception result type are set instead.
        /// </summary>
        public async Task<OperationResult> LoginAsync(UserLoginViewModel model)
        {
            OperationResult result = new OperationResult(OperationResultType.Error);
            // A TenantId that is not a valid GUID makes Guid.Parse throw here, before the try
            // block, so that exception reaches the caller.
            if (!model.TenantId.IsNullOrEmpty())
            {
                _currentTenant.Change((Guid?)Guid.Parse(model.TenantId), model.TenantName);
            }
            else
            {
                _currentTenant.Change(null);
            }
            // The options' default client and the local identityClient carry identical values. The
            // first affects later reads of ClientOptions, and the second is what this call
            // authenticates with.
            ClientOptions.IdentityClients =
                new IdentityClientConfigurationDictionary { Default = new IdentityClientConfiguration() { Authority = model.Authority, ClientId = model.ClientId, ClientSecret = model.ClientSecret, GrantType = model.GrantType, UserName = model.UserName, UserPassword = model.Password, Scope = model.Scope, RequireHttps = model.RequireHttps } };
            IdentityClientConfiguration identityClient = new IdentityClientConfiguration()
            {
                Authority = model.Authority,
                ClientId = model.ClientId,
                ClientSecret = model.ClientSecret,
                GrantType = model.GrantType,
                UserName = model.UserName,
                UserPassword = model.Password,
                Scope = model.Scope,
                RequireHttps = model.RequireHttps
            };
            try
            {
                // The old token for these settings is removed first, so GetAccessTokenAsync
                // requests a new token rather than reusing one that is stored.
                await _identityModelTokenClearService.RemoveAccessTokenAsync(identityClient);
                result.Data = await _identityModelAuthenticationService.GetAccessTokenAsync(identityClient);
                _cache.Insert("UseCurrentAccessToken", result.Data);
            }
            catch (Exception ex)
            {
                result.Message = ex.Message;
                result.ResultType = OperationResultType.Exception;
            }
            return result;
        }

        /// <summary>
        /// Checks the tenant before sign-in and fills userLoginViewModel.TenantId. An empty
        /// TenantName means the host, so appSettings.json is written right away with no network
        /// call. Each failure returns an Exception result with a localized message and leaves the
        /// file untouched.
        /// </summary>
        public static async Task<OperationResult> FindTenantName(UserLoginViewModel userLoginViewModel, ILocalizationConfiguration L)
        {
            OperationResult opResult = new OperationResult(OperationResultType.Success);
            if (userLoginViewModel.TenantName.IsNullOrEmpty())
            {
                UpdateAppsettingJsonFile(userLoginViewModel);
            }
            else if (userLoginViewModel.Authority.IsNullOrEmpty())
            {
                opResult.ResultType = OperationResultType.Exception;
                opResult.Message = L["iShare::ServerUrlIsNullMsg"];
            }
            else
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.DefaultRequestHeaders.Add("User-Agent", "Fentavan");
                    // The bare Authority is requested first as a reachability probe. A non-success
                    // status puts the response body into the network-failure message.
                    var response = await httpClient.GetAsync(userLoginViewModel.Authority);
                    if (!response.IsSuccessStatusCode)
                    {
                        opResult.ResultType = OperationResultType.Exception;
                        opResult.Message = L["iShare::TheNetworkConnectionIsFailedMsg"].ToString().FormatWith(response.Content.ReadAsStringAsync().Result);
                        return opResult;
                    }
                    string uri = "";
                    if (userLoginViewModel.Authority.EndsWith("/"))
                    {
                        uri = userLoginViewModel.Authority + "api/abp/multi-tenancy/tenants/by-name/" + userLoginViewModel.TenantName;
                    }
                    else
                    {
                        uri = userLoginViewModel.Authority + "/api/abp/multi-tenancy/tenants/by-name/" + userLoginViewModel.TenantName;
                    }

                    // Unlike SetUserLanaguage, the tenant name is sent here as typed, without
                    // HashHelper.Decrytp.
                    HttpResponseMessage response1 = await httpClient.GetAsync(uri);
                    if (response1.IsSuccessStatusCode)
                    {
                        var resultModel = JsonHelper.FromJson<UserLoginResultViewModel>(response1.Content.ReadAsStringAsync().Result);
                        // A success response with an empty TenantId is reported as an unknown
                        // tenant.
                        if (string.IsNullOrEmpty(resultModel.TenantId))
                        {
                            opResult.ResultType = OperationResultType.Exception;
                            opResult.Message = L["iShare::TheTenantIsNotExistMsg"];
                        }
                        else
                        {
                            // TenantId is set on the caller's model before the file is written, so
                            // the caller also sees the resolved id.
                            userLoginViewModel.TenantId = resultModel.TenantId;
                            UpdateAppsettingJsonFile(userLoginViewModel);
                        }
                    }
                    else
                    {
                        opResult.ResultType = OperationResultType.Exception;
                        opResult.Message = L["iShare::TheTenantAddressIsNotConnectionMsg"];
                    }
                    return opResult;
                }
            }
            return await Task.FromResult(opResult);
        }
        /// <summary>
        /// 更新 Appsetting.Json 文件 
        /// </summary>
        /// <param name="userLoginViewModel">登录信息</param>
        public static void UpdateAppsettingJsonFile(UserLoginViewModel userLoginViewModel)
        {
            // The file must already contain Tenants, RemoteServices.Default and
            // IdentityClients.Default objects. Indexing a missing section yields null, and the
            // next index then throws.
            string projects = Path.Combine(AppContext.BaseDirectory, "appSettings.json");
            var jsonObj = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(projects));
            //修改json数据    
            jsonObj["Tenants"]["Id"] = userLoginViewModel.TenantId;
            jsonObj["Tenants"]["Name"] = userLoginViewModel.TenantName;
            jsonObj["RemoteServices"]["Default"]["BaseUrl"] = userLoginViewModel.BaseUrl;
            jsonObj["IdentityClients"]["Default"]["Authority"] = userLoginViewModel.RequireHttps? userLoginViewModel.Authority : userLoginViewModel.Authority.ToLower().Replace("https://", "http://");
            jsonObj["IdentityClients"]["Default"]["UserName"] = userLoginViewModel.UserName;
            jsonObj["IdentityClients"]["Default"]["UserPassword"] = string.Empty;//the password stays out of the file: each sign-in hands it to the identity client
            jsonObj["IdentityClients"]["Default"]["GrantType"] = userLoginViewModel.GrantType;
            jsonObj["IdentityClients"]["Default"]["ClientId"] = userLoginViewModel.ClientId;
            jsonObj["IdentityClients"]["Default"]["ClientSecret"] = userLoginViewModel.ClientSecret;
            jsonObj["IdentityClients"]["Default"]["Scope"] = userLoginViewModel.Scope;
            jsonObj["IdentityClients"]["Default"]["RequireHttps"] = userLoginViewModel.RequireHttps;
            jsonObj["AbpLicenseCode"] = userLoginViewModel.AbpLicenseCode;//如果以前进行了许可证授权，更换客户端软件应用程序后需要使用；
            string postSetting = JsonConvert.SerializeObject(jsonObj, Formatting.Indented);
            //最后将序列化后的Json对象保存到配置文件中
            File.WriteAllText(projects, postSetting);
        }

        /// <summary>
        /// Loads the application configuration with the bearer token and caches the raw JSON. It
        /// then makes the follow-up calls that depend on it. Only a non-success response gives an
        /// Exception result, with the reason phrase put into the localized message.
        /// </summary>
        public async Task<OperationResult> GetApplicationConfigurationAsyncs(UserLoginViewModel model, string authorization, ILocalizationConfiguration L)
        {
            OperationResult opResult = new OperationResult(OperationResultType.Success);
            using (HttpClient httpClient = new HttpClient())
            {
                // Three minutes covers this request only. The shared HttpOptions timeout is set
                // further down from the server's setting.
                httpClient.Timeout = TimeSpan.FromMinutes(3);
                httpClient.DefaultRequestHeaders.Authorization =
                    new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", authorization);
                httpClient.DefaultRequestHeaders.AcceptLanguage.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue(model.Language.ToTransLanguage()));
                httpClient.DefaultRequestHeaders.Add("User-Agent", "Fentavan");

                // The relative path resolves against BaseUrl by standard Uri rules. If BaseUrl has
                // a path but no trailing slash, its last segment is replaced by the request path.
                httpClient.BaseAddress = new Uri(model.BaseUrl);
                HttpResponseMessage response = await httpClient.GetAsync("api/abp/application-configuration");
                if (response.IsSuccessStatusCode)
                {
                    Guid? tenantId = null;
                    if (!model.TenantId.IsNullOrEmpty()) 
                    {
                        tenantId = (Guid?)Guid.Parse(model.TenantId);
                    }
                    // The content is read and cached while the model's tenant is current. The
                    // tenant scope is disposed as soon as the block ends.
                    using(_currentTenant.Change(tenantId))
                    {
                        //获取并缓存当前租户的语言资源
                        var content = await response.Content.ReadAsStringAsync();
                        _cache.Insert("ApplicationProviderCache", content);
                    }
                    //建立推送连接
                    if (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Notifications.PushMessages.Client"))
                    {
                        // The push connection is opened only when the user is granted the client
                        // push-message policy. It receives the same token and tenant id.
                        await _notificationHubConect.Connect(model.BaseUrl, authorization, tenantId);
                    }

                    //httpConfigurationDto超时时间读取与设置
                    var config = await _applicationConfigurationProvider.GetApplicationSettingConfigurationDtoAsync();
                    // The setting is in seconds. For example, a value of 90 becomes
                    // TimeSpan.FromSeconds(90) on the shared options. If the key is absent, the
                    // current timeout stays.
                    if (config.Values.ContainsKey("BasicSetup.HttpTimeoutPeriod"))
                    {
                        int ss = config.Values["BasicSetup.HttpTimeoutPeriod"].To<int>();
                        HttpOptions.HttpTimeoutPeriod = TimeSpan.FromSeconds(ss);
                    }

                    // The logo is refreshed only when the key exists. An empty value for the key
                    // deletes the local logo file.
                    if (config.Values.ContainsKey("SalesOrder.LogoSettings.ClientLogoUrl"))
                    {
                        await DownloadFileAsync(config.Values["SalesOrder.LogoSettings.ClientLogoUrl"], LogoHelper.GetLogoPictureUrl);
                    }
                    return await Task.FromResult(opResult);
                }
                var message = response.ReasonPhrase;
                opResult.ResultType = OperationResultType.Exception;
                opResult.Message = L["iShare::GetPermissionErrorMsg"].ToString().FormatWith(message);
            }
            return await Task.FromResult(opResult);
        }


        /// <summary>
        /// Keeps the file at filePath in step with url. An empty url deletes the file. Otherwise
        /// the old file is deleted before downloading, so any failure or empty body leaves no file
        /// rather than an old logo.
        /// </summary>
        private async Task DownloadFileAsync(string url, string filePath)
        {
            if (url.IsNullOrEmpty())
            {
                FileHelper.DeleteFile(filePath, false);
                return;
            }
            using (var client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Add("User-Agent", "Fentavan");
                    FileHelper.DeleteFile(filePath, false);
                    using (HttpResponseMessage response = await client.GetAsync(url))
                    {
                        // A non-success status throws here and is logged by the catch below. The
                        // method never throws to its caller.
                        response.EnsureSuccessStatusCode();
                        var arr = await response.Content.ReadAsByteArrayAsync();
                        // A zero-length body is logged and writes nothing.
                        if (arr.Length > 0)
                        {
                            File.WriteAllBytes(filePath, arr);
                            return;
                        }
                        _logFile.WriteImportLogsFile("下载Logo文件没有内容!", true);
                        return;
                    }
                }
                catch (Exception e)
                {
                    _logFile.WriteImportLogsFile("下载Logo文件出错！异常信息是：" + e.Message, true);
                    return;
                }
            }
        }
    }

}
