/*
 * Read model for a settlement mode, with Id and creation and modification audit fields from
 * AuditedEntityDto<Guid>.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.SettlementMode
{
    public class WarehouseSettlementModeDto : AuditedEntityDto<Guid>
    {

        public virtual string Code { get; set; }

        public virtual string Name { get; set; }

        public virtual int Days { get; set; }

        public virtual SettlementType SettlementType { get; set; }
    }
}
