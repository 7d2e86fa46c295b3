/*
 * Holds the raw material fields the dialog edits, with DataAnnotations limits. ItemCode is
 * required and at most 30 characters, every other string has a maximum length, and the numeric,
 * enum and flag fields carry no attribute.
 */
using Fentavan.Warehouse.RawMaterials;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial.ViewModels
{
    /// <summary>
    /// The raw material fields the raw material dialog edits; the limits are those of the create input.
    /// </summary>
    public class RawMaterialDataViewModel
    {
        /// <summary>
        /// Required rejects null, empty and, by default, whitespace-only codes.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ItemCode { get; set; }
        /// <summary>
        /// StringLength checks only the maximum and lets null through, so ItemName may be left out.
        /// </summary>
        [StringLength(150)]
        public string ItemName { get; set; }
        [StringLength(20)]
        public string ItemType { get; set; }
        [StringLength(150)]
        public string ItemAbbreviation { get; set; }
        /// <summary>
        /// No attribute bounds these numbers, so zero or negative values pass validation.
        /// </summary>
        public decimal InventoryUnit { get; set; }
        public decimal MeasurementUnit { get; set; }
        [StringLength(100)]
        public string MaterialSpecification { get; set; }
        [StringLength(100)]
        public string EnvironmentalLevel { get; set; }
        public decimal SafetyStockQuantity { get; set; }
        public int ProcurementCycle { get; set; }
        public RawMaterialStatus RawMaterialStatus { get; set; }
        public bool IsStagnantMaterials { get; set; }
        public int DeadDays { get; set; }
    }
}
