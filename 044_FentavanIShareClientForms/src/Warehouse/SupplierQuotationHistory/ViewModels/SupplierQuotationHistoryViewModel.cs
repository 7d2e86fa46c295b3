using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotationHistory.ViewModels
{
    /// <summary>
    /// A past quotation of a supplier for a material: its prices and when it was quoted.
    /// </summary>
    public class SupplierQuotationHistoryViewModel
    {
        public decimal Price { get; set; }
        public decimal TaxRate { get; set; }
        public decimal TaxRatePrice { get; set; }
        public DateTime CreateSupplierQuotaionTime { get; set; }
    }
}
