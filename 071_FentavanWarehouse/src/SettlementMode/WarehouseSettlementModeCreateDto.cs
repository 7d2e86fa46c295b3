/*
 * Input for creating a settlement mode. Code (1 to 30 characters) and Name (1 to 150) are
 * required, and the AuditedEntityDto base also gives the input an Id and audit fields.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.SettlementMode
{
    public class WarehouseSettlementModeCreateDto : AuditedEntityDto<Guid>
    {
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string Code { get; set; }

        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string Name { get; set; }

        public virtual int Days { get; set; }

        public virtual SettlementType SettlementType { get; set; }
    }
}
