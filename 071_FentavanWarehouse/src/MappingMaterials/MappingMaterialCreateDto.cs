/*
 * Input for creating a material mapping; the five string fields are required and length-capped,
 * while MappingMaterialType and MapFieldDisplayName carry no validation attributes.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials;

namespace Fentavan.Warehouse.MappingMaterials
{
    public class MappingMaterialCreateDto
    {
        [Required]
        [StringLength(256)]
        public string Creator { get; set; }
        /// <summary>
        /// DataTableName allows 50 characters, more than the 30 allowed for DisplayName, MapField
        /// and MaterialType.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string DataTableName { get; set; }
        [Required]
        [StringLength(30)]
        public string DisplayName { get; set; }
        [Required]
        [StringLength(30)]
        public string MapField { get; set; }
        [Required]
        [StringLength(30)]
        public string MaterialType { get; set; }
        public virtual MappingMaterialType MappingMaterialType { get; set; }
        public virtual string MapFieldDisplayName { get; set; }
    }
}
