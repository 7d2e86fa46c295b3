/*
 * Input for editing a settlement mode. Code and Name follow the same rules as in the create DTO,
 * but as a plain class it carries no Id or audit fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.SettlementMode
{
    public class WarehouseSettlementModeUpdateDto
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
