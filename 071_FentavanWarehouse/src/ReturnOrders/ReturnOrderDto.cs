/*
 * Read model for a return order header. AuditedEntityDto<Guid> adds Id and creation and
 * modification audit fields to the stored values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.ReturnOrders
{
    public class ReturnOrderDto : AuditedEntityDto<Guid>
    {
        public DateTime? AuditDate { get; set; }

        public string Auditor { get; set; }

        public string Creator { get; set; }

        public string PONumber { get; set; }

        public decimal? Price { get; set; }

        public DateTime? PurchaseDate { get; set; }

        public string Remark { get; set; }

        public string ReturnOrderNo { get; set; }

        /// <summary>
        /// A nullable int, the same type that the list query's StatusMin and StatusMax use.
        /// </summary>
        public int? Status { get; set; }

        public string SupplierCode { get; set; }

        public string SupplierName { get; set; }
    }
}
