/*
 * Input for creating a raw material. Data annotation attributes cap the lengths of the string
 * fields and make ItemCode and BaseMaterialId mandatory.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.RawMaterials
{
    public class RawMaterialCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, and StringLength caps the
        /// value at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        [StringLength(20)]
        public string ItemType { get; set; }
        [StringLength(150)]
        public string ItemAbbreviation { get; set; }
        public decimal InventoryUnit { get; set; }
        public decimal MeasurementUnit { get; set; }
        [StringLength(100)]
        public string MaterialSpecification { get; set; }
        [StringLength(100)]
        public string EnvironmentalLevel { get; set; }
        public decimal SafetyStockQuantity { get; set; }
        public int ProcurementCycle { get; set; }
        /// <summary>
        /// Defaults to element 0 of Enum.GetValues, which orders members by unsigned underlying
        /// value rather than by declaration order. An enum with no members would make this
        /// initializer throw.
        /// </summary>
        public RawMaterialStatus RawMaterialStatus { get; set; } = ((RawMaterialStatus[])Enum.GetValues(typeof(RawMaterialStatus)))[0];
        public bool IsStagnantMaterials { get; set; }
        public int DeadDays { get; set; }
        [StringLength(255)]
        public string Creator { get; set; }
        public byte[] PicImage { get; set; }
        [Required]
        public Guid BaseMaterialId { get; set; }
    }
}
