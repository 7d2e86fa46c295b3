/*
 * Four members numbered 0 to 3; ManualPackaging, as 0, is an unset field's value.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums
{
    public enum PackageOptimizationSettingType
    {
        ManualPackaging,
        EnablePackageOptimization,
        EnableAllGeneratePackage,
        GenerateOptimizeToManualPackage
    }

}
