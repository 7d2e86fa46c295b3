/*
 * Input for updating a raw material, with the same fields, length limits and required members as
 * the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.RawMaterials
{
    public class RawMaterialUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        [StringLength(20)]
        public string ItemType { get; set; }
        [StringLength(150)]
        public string ItemAbbreviation { get; set; }
        /// <summary>
        /// The decimal, int and bool fields have no attributes, so zero and negative values pass
        /// validation.
        /// </summary>
        public decimal InventoryUnit { get; set; }
        public decimal MeasurementUnit { get; set; }
        [StringLength(100)]
        public string MaterialSpecification { get; set; }
        [StringLength(100)]
        public string EnvironmentalLevel { get; set; }
        public decimal SafetyStockQuantity { get; set; }
        public int ProcurementCycle { get; set; }
        /// <summary>
        /// There is no initializer here, unlike in the create DTO, so a request that omits the
        /// status binds the enum's zero value.
        /// </summary>
        public RawMaterialStatus RawMaterialStatus { get; set; }
        public bool IsStagnantMaterials { get; set; }
        public int DeadDays { get; set; }
        [StringLength(255)]
        public string Creator { get; set; }
        public byte[] PicImage { get; set; }
        [Required]
        public Guid BaseMaterialId { get; set; }
    }
}
