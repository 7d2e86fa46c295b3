using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace Fentavan.iShare.Client.ViewModels
{
    /// <summary>
    /// One login profile: what the login form binds, the server settings of InformationForm, and
    /// the identity client that signs in. A list of them is kept in fms.json beside the program,
    /// the user, password and tenant names encrypted.
    /// </summary>
    public class UserLoginViewModel
    {
        public string TenantId { get; set; }
        public string TenantName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool RememberMe { get; set; }
        public string Language { get; set; }
        public string Authority { get; set; }
        public string BaseUrl { get; set; }
        public string WebUrl { get; set; }
        public bool RequireHttps { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string GrantType { get; set; }
        public string Scope { get; set; }
        public string AbpLicenseCode { get; set; }

        /// <summary>
        /// Takes the identity client (client id and secret, grant type, scope) and the licence code
        /// from the program's appsettings.json, which ClientLoginService.UpdateAppsettingJsonFile
        /// writes back with the rest of the login.
        /// </summary>
        public void Init()
        {
            var path = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
            if (!File.Exists(path))
            {
                return;
            }
            var settings = JObject.Parse(File.ReadAllText(path));
            var client = settings["IdentityClients"]?["Default"];
            ClientId = (string)client?["ClientId"];
            ClientSecret = (string)client?["ClientSecret"];
            GrantType = (string)client?["GrantType"];
            Scope = (string)client?["Scope"];
            AbpLicenseCode = (string)settings["AbpLicenseCode"];
        }
    }
}
