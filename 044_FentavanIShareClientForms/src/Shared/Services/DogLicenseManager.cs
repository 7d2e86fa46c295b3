using ELTATO.DataTransform;
using DevExpress.XtraEditors;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using pelvoVan.Application.Enums;
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Shared.Services
{
    /// <summary>
    /// The program's licence: its end as the server's licence service holds it for the signed-in
    /// tenant, and the hardware key (dongle) that grants the screens' functions.
    /// </summary>
    public class DogLicenseManager : ITransientDependency
    {
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ILocalizationConfiguration L;

        public DogLicenseManager(ILicenseVersionsAppService licenseVersionsAppService, IApplicationConfigurationProvider applicationConfigurationProvider, ILocalizationConfiguration l)
        {
            _licenseVersionsAppService = licenseVersionsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
        }

        /// <summary>
        /// The key's status at the last CheckLicenseAsync (Error until the key was asked).
        /// </summary>
        public LicenseKeyStatus LicenseKeyStatus { get; private set; } = LicenseKeyStatus.Error;

        /// <summary>
        /// Whether the key that was found is of the key version (its own licence, in place of the
        /// licence file of Lic/EAI.Key).
        /// </summary>
        public bool CheckKeyVersionAsync => LicenseKeyStatus == LicenseKeyStatus.LoginSucceed;

        /// <summary>
        /// The day the licence ends.
        /// </summary>
        public Task<DateTime> GetDueDateTime()
        {
            return _licenseVersionsAppService.GetLicenseDueTimeAsync();
        }

        /// <summary>
        /// Asks the key again and keeps its status.
        /// </summary>
        public async Task<LicenseKeyStatus> CheckLicenseAsync()
        {
            LicenseKeyStatus = await Task.Run(() => AnalysisLicenseFactory.CheckDogLicenseStatus());
            return LicenseKeyStatus;
        }

        /// <summary>
        /// Tells the user when the key did not grant the licence; with always, also when the
        /// message was shown before.
        /// </summary>
        public void DisplayLicenseMessage(bool always = false)
        {
            if (LicenseKeyStatus == LicenseKeyStatus.LoginSucceed || (shown && !always))
            {
                return;
            }
            shown = true;
            XtraMessageBox.Show(L["iShare::LicenseKeyStatus:" + LicenseKeyStatus]);
        }

        private static bool shown;

        /// <summary>
        /// A function (a button, a tab) is granted when the key grants it and the signed-in user
        /// holds its permission.
        /// </summary>
        public async Task<bool> IsGrantedPolicyAsync(string policyName)
        {
            return await Task.Run(() => AnalysisLicenseFactory.IsGrantedPolicyAsync(policyName))
                && await _applicationConfigurationProvider.IsGrantedPolicyAsync(policyName);
        }

        /// <summary>
        /// As IsGrantedPolicyAsync, for the one button that was pressed: a refused function stops
        /// the button's work with its message.
        /// </summary>
        public async Task CheckOneButtonIsGrantedPolicyAsync(string policyName)
        {
            if (!await IsGrantedPolicyAsync(policyName))
            {
                throw new UnauthorizedAccessException(L["iShare::NotGranted"] + " " + policyName);
            }
        }
    }
}
