namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    /// <summary>
    /// The remark that the package scan screens send with a revoked or moved package: the
    /// operation-remark dialog of the engineering-order package scan (remark read after OK).
    /// </summary>
    public class PackageLogRemarkDialog : EngineeringOrder.PackageProofingLogRemarkDialog
    {
        public PackageLogRemarkDialog(Core.Localizations.ILocalizationConfiguration l) : base(l)
        {
        }
    }
}
