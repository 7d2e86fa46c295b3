using Fentavan.CustomMenu.LicenseVersions;
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Shared.Services
{
    /// <summary>
    /// The program's licence, as the server's licence service holds it for the signed-in tenant.
    /// </summary>
    public class DogLicenseManager : ITransientDependency
    {
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;

        public DogLicenseManager(ILicenseVersionsAppService licenseVersionsAppService)
        {
            _licenseVersionsAppService = licenseVersionsAppService;
        }

        /// <summary>
        /// The day the licence ends.
        /// </summary>
        public Task<DateTime> GetDueDateTime()
        {
            return _licenseVersionsAppService.GetLicenseDueTimeAsync();
        }
    }
}
