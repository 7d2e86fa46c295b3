/*
 * Creates a unit with a code of 1 to 30 characters and a name of 1 to 150, and the base adds Id
 * and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Unit
{
    
    public class WarehouseUnitCreateDto : AuditedEntityDto<Guid>
    {
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string UnitCode { get; set; }
        
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string UnitName { get; set; }
        

    }
}
