/*
 * Holds the editable fields of a quotation history record for an update. It has no base class, so
 * no Id or audit fields travel with it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.SupplierQuotationHistory
{
    public class SupplierQuotationHistoryUpdateDto
    {
        /// <summary>
        /// Name fields require 1 to 150 characters and code fields 1 to 30, and none may be
        /// whitespace-only.
        /// </summary>
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string SupplierName { get; set; }
        
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string SupplierCode { get; set; }
        
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string ItemCode { get; set; }
        
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string ItemName { get; set; }
        
        public virtual string MappingName { get; set; }
        
        public decimal Price { get; set; }
        
        public decimal TaxRate { get; set; }
        
        public decimal TaxRatePrice { get; set; }
        
        public decimal PurchaseProportion { get; set; }
        
        /// <summary>
        /// Creator is optional: null passes, and only its length is capped at 255.
        /// </summary>
        [StringLength(255)]
        public string Creator { get; set; }
        
        public Guid? SupplierQuotationId { get; set; }

        public DateTime CreateSupplierQuotaionTime { get; set; }

    }
}
