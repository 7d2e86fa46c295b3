/*
 * Query input for paged, sorted PurchaseRequestion order lists: the ABP base supplies SkipCount,
 * MaxResultCount and Sorting. This class adds optional filters, all nullable, so an unset
 * criterion stays null.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.PurchaseRequestionOrders
{
    public class GetPurchaseRequestionOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PORNumber { get; set; }

        public string Handler { get; set; }

        public string Admiter { get; set; }

        public bool? IsAdmit { get; set; }

        public DateTime? AdmitDateMin { get; set; }
        public DateTime? AdmitDateMax { get; set; }

        public string Remark { get; set; }

        public bool? IsGeneratePurchaseOrder { get; set; }

        public string GeneratePurchaseOrderHandler { get; set; }

        /// <summary>
        /// A single date, not a Min/Max pair like the admit date above.
        /// </summary>
        public DateTime? GeneratePurchaseOrderDate { get; set; }
    }
}
