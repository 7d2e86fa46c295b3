namespace Fentavan.iShare.Client.Forms.Warehouse.OutOrInBoundDetail.ViewModels
{
    /// <summary>
    /// An issued quantity of the outbound records.
    /// </summary>
    public class OutBoundInfoViewModel
    {
    }
}
