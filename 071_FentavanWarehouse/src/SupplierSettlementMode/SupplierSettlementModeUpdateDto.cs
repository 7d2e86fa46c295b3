/*
 * Update shape for a settlement mode, with no Id or audit fields. The code must be 1 to 30
 * characters and not whitespace-only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.SupplierSettlementMode
{
    public class SupplierSettlementModeUpdateDto 
    {
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string SettlementCode { get; set; }
        
        public virtual Guid SupplierId { get; set; }
        
        public virtual bool IsDefault { get; set; }
        

    }
}
