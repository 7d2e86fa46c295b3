namespace Fentavan.iShare.Client.Forms.Warehouse.OutOrInBoundDetail.ViewModels
{
    /// <summary>
    /// A received quantity of the inbound records.
    /// </summary>
    public class InBoundInfoViewModel
    {
    }
}
