/*
 * Update input with the same fields, Required marks and length limits as the create input. A
 * Matgrid over 50 characters, or a MatID or PartCode over 100, fails validation. A missing
 * Matgrid, MatID or PartCode is rejected.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.StandardParts
{
    public class StandardPartUpdateDto
    {
        [StringLength(50)]
        public string? CheckSum1 { get; set; }
        [StringLength(50)]
        public string? CheckSum2 { get; set; }
        [Required]
        public float Fleng { get; set; }
        [Required]
        public float Fthk { get; set; }
        [Required]
        public float Fwidth { get; set; }
        [Required]
        public decimal HandInventory { get; set; }
        [Required]
        public decimal ManufactureInventory { get; set; }
        [Required]
        [StringLength(50)]
        public string Matgrid { get; set; }
        [Required]
        [StringLength(100)]
        public string MatID { get; set; }
        [StringLength(100)]
        public string? MatName { get; set; }
        [Required]
        public decimal MaximumStock { get; set; }
        [Required]
        public decimal OccupationStock { get; set; }
        [Required]
        [StringLength(100)]
        public string PartCode { get; set; }
        [StringLength(100)]
        public string? PartName { get; set; }
        [Required]
        public bool IsEnable { get; set; }
        /// <summary>
        /// CheckSum3 to CheckSum5 come after IsEnable here, but they are optional, nullable and
        /// capped at 50 characters, like CheckSum1 and CheckSum2.
        /// </summary>
        [StringLength(50)]
        public string? CheckSum3 { get; set; }
        [StringLength(50)]
        public string? CheckSum4 { get; set; }
        [StringLength(50)]
        public string? CheckSum5 { get; set; }
    }
}
