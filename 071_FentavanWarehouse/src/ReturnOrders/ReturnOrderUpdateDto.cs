/*
 * Input for editing a return order header, with the same fields, required ReturnOrderNo and length
 * caps as the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.ReturnOrders
{
    public class ReturnOrderUpdateDto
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
        /// <summary>
        /// Required rejects null, empty or whitespace-only numbers, and StringLength rejects
        /// anything longer than 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ReturnOrderNo { get; set; }
        public int? Status { get; set; }
        [StringLength(20)]
        public string SupplierCode { get; set; }
        [StringLength(150)]
        public string SupplierName { get; set; }
    }
}
