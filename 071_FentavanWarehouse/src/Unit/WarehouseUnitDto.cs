/*
 * Carries a unit with its Id, audit fields, code and name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Unit
{
    public class WarehouseUnitDto : AuditedEntityDto<Guid>
    {
        
        public virtual string UnitCode { get; set; }
        
        public virtual string UnitName { get; set; }

    }
}
