namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// A standard order's package row: the same columns as a proofing order's package, read from
    /// StandardOrderPackageDto.
    /// </summary>
    public class StandardOrderPackageViewModel : ProofingOrderPackageViewModel
    {
    }
}
