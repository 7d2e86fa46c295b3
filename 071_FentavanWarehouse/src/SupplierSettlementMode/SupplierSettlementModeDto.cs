/*
 * Carries a supplier settlement mode with its Id, audit fields, code, SupplierId and IsDefault
 * flag.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.SupplierSettlementMode
{
    public class SupplierSettlementModeDto : AuditedEntityDto<Guid>
    {
        
        public virtual string SettlementCode { get; set; }
        
        public virtual Guid SupplierId { get; set; }
        
        public virtual bool IsDefault { get; set; }
        

    }
}
