/*
 * Input for creating a return order header. Only ReturnOrderNo is required, at up to 30
 * characters; every other string is optional and length-capped.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.ReturnOrders
{
    public class ReturnOrderCreateDto
    {
        public DateTime? AuditDate { get; set; }
        [StringLength(256)]
        public string Auditor { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
        [StringLength(30)]
        public string PONumber { get; set; }
        public decimal? Price { get; set; }
        public DateTime? PurchaseDate { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [Required]
        [StringLength(30)]
        public string ReturnOrderNo { get; set; }
        /// <summary>
        /// A nullable int with no range attribute, so any integer or null is accepted.
        /// </summary>
        public int? Status { get; set; }
        [StringLength(20)]
        public string SupplierCode { get; set; }
        [StringLength(150)]
        public string SupplierName { get; set; }
    }
}
