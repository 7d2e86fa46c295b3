/*
 * Creates a settlement mode that links a required code of 1 to 30 characters to a supplier, with
 * an IsDefault flag and the inherited Id and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.SupplierSettlementMode
{
    public class SupplierSettlementModeCreateDto : AuditedEntityDto<Guid>
    {
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string SettlementCode { get; set; }
        
        public virtual Guid SupplierId { get; set; }
        
        public virtual bool IsDefault { get; set; }
        

    }
}
