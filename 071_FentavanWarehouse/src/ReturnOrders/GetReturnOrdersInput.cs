/*
 * Query input for paged, sorted return orders. It adds text filters and nullable Min/Max bounds
 * for audit date, purchase date, price and status.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.ReturnOrders
{
    public class GetReturnOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public DateTime? AuditDateMin { get; set; }
        public DateTime? AuditDateMax { get; set; }

        public string Auditor { get; set; }

        public string Creator { get; set; }

        public string PONumber { get; set; }

        public decimal? PriceMin { get; set; }
        public decimal? PriceMax { get; set; }

        public DateTime? PurchaseDateMin { get; set; }
        public DateTime? PurchaseDateMax { get; set; }

        public string Remark { get; set; }

        public string ReturnOrderNo { get; set; }

        /// <summary>
        /// Status is a plain int, so this range is numeric, and no enum limits which values exist.
        /// </summary>
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }

        public string SupplierCode { get; set; }

        public string SupplierName { get; set; }
    }
}
