/*
 * Carries the new values for editing a warehouse material record, with the same required fields
 * and 256-character limits as the create shape.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineUniqueWarehouseMaterials
{
    public class EngineUniqueWarehouseMaterialUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string MaterialsCode { get; set; }

        [Required]
        [StringLength(256)]
        public string MaterialsName { get; set; }

        [Required]
        [StringLength(256)]
        public string WarehouseCode { get; set; }

    }
}
