namespace Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder.ViewModels
{
    /// <summary>
    /// An inbound order, by its number and the purchase order it receives.
    /// </summary>
    public class InBoundOrderViewModel
    {
        public string InBoundOrderNo { get; set; }
        public string PONumber { get; set; }
    }
}
