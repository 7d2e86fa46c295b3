namespace Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders.ViewModels
{
    /// <summary>
    /// A line of a purchase order: the material, its units (Unit1 the purchase unit's name, Unit2 its code) and prices.
    /// </summary>
    public class PurchaseOrderDetailViewModel
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        public string Specifications { get; set; }
        public float Leng { get; set; }
        public string Unit1 { get; set; }
        public string Unit2 { get; set; }
        public decimal? Quantity1 { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? PurchasePrice { get; set; }
        public decimal TaxRate { get; set; }
        public string Info5 { get; set; }
    }
}
