namespace Fentavan.iShare.Client.Forms.Package.ViewModels
{
    /// <summary>
    /// Form model of the package settings, mapped to and from PackageSettingDto by the members whose
    /// names match (no screen of the first commit reads one).
    /// </summary>
    public class PackageSettingViewModel
    {
    }
}
