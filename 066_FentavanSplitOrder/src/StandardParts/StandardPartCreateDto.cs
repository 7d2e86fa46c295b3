/*
 * Input to create a standard part, checked by ABP validation before the service runs. Matgrid,
 * MatID and PartCode must be present, with limits of 50, 100 and 100 characters. The five
 * checksums, MatName and PartName are nullable and only length-checked.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.StandardParts
{
    public class StandardPartCreateDto
    {
        [StringLength(50)]
        public string? CheckSum1 { get; set; }
        [StringLength(50)]
        public string? CheckSum2 { get; set; }
        /// <summary>
        /// The three dimensions and the four stock quantities are non-nullable numbers, so an
        /// omitted value binds as 0.
        /// </summary>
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
        [StringLength(50)]
        public string? CheckSum3 { get; set; }
        [StringLength(50)]
        public string? CheckSum4 { get; set; }
        [StringLength(50)]
        public string? CheckSum5 { get; set; }
    }
}
