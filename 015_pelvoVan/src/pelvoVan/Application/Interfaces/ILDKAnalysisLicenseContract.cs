using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Interfaces
{
    /// <summary>
    /// Licence check on the hardware key.
    /// </summary>
    public interface ILDKAnalysisLicenseContract
    {
        LicenseKeyStatus CheckDogLicenseStatus();

        bool IsGrantedPolicyAsync(string permissionKey);

        bool IsReportGrantedPolicyAsync(string permissionKey);
    }
}
