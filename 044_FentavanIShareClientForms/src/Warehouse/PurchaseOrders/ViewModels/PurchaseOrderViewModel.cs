/*
 * Holds one purchase order row. IObjectMapper fills it from PurchaseOrderDto and maps it back to
 * PurchaseOrderUpdateDto or PurchaseOrderDto, and the grid captions its columns by these property
 * names.
 */
using Fentavan.Warehouse.PurchaseOrders;
using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders.ViewModels
{
    /// <summary>
    /// A purchase order as the purchase order screens list it.
    /// </summary>
    public class PurchaseOrderViewModel
    {
        /// <summary>
        /// The key passed to UpdateAsync and DeleteAsync.
        /// </summary>
        public Guid Id { get; set; }
        public string PONumber { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public int InvoiceType { get; set; }
        public decimal TaxRate { get; set; }
        public decimal PurchasePrice { get; set; }
        public string PayType { get; set; }
        public DateTime? EstimateArrivalDate { get; set; }
        public DateTime CreationTime { get; set; }
        public string Creator { get; set; }
        public PurchaseOrderStatus PurchaseStatus { get; set; }
    }
}
