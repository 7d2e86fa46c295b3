/*
 * Update shape for a unit. Unlike the other update DTOs here, it inherits Id and audit fields, and
 * its code and name limits match create.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using System;

namespace Fentavan.Warehouse.Unit
{
    public class WarehouseUnitDtoUpdateDto : AuditedEntityDto<Guid>
    {
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string UnitCode { get; set; }
        
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string UnitName { get; set; }
        

    }
}
