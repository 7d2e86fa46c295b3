/*
 * Carries the three strings needed to create a warehouse material record; data annotations make
 * each one required and cap it at 256 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineUniqueWarehouseMaterials
{
    public class EngineUniqueWarehouseMaterialCreateDto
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
