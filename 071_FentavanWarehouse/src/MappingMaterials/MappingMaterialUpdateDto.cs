/*
 * Input for updating a material mapping, with the same required fields and length limits as the
 * create input, so a record valid on create also passes these checks.
 */
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials;

namespace Fentavan.Warehouse.MappingMaterials
{
    public class MappingMaterialUpdateDto
    {
        /// <summary>
        /// Creator is required here too, so an update must resend it even when it does not change.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string Creator { get; set; }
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
