/*
 * Input for editing a saw picture browse row, with the same fields and length limits as the create
 * DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses
{
    public class ProductionSolutionSawPictureBrowseUpdateDto
    {
        /// <summary>
        /// SolutionNo is the only Required field. Every other reference-type field here may be
        /// null.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        public ushort BatchIndex { get; set; }
        public ushort MaterialIndex { get; set; }
        public int Pictures { get; set; }
        [StringLength(200)]
        public string MaterialCode { get; set; }
        public double? Length { get; set; }
        public double? Width { get; set; }
        public double? Scrap { get; set; }
        public int? BoardsQty { get; set; }
        public int? Cycle { get; set; }
        public int? Slanting { get; set; }
        public int? DieCutting { get; set; }
        public double? CycleMiniute { get; set; }
        public float? TotalHours { get; set; }
        public int? OpenWorkPiece { get; set; }
        [StringLength(200)]
        public string SawInformation { get; set; }
        public double? Hours { get; set; }
        public double? CncHours { get; set; }
        public double? BoardsUtilization { get; set; }
        /// <summary>
        /// No attribute limits SawPhoto, so null, an empty array or an array of any length passes
        /// these annotations.
        /// </summary>
        public byte[] SawPhoto { get; set; }
        [StringLength(30)]
        public string OptParameter { get; set; }
        [StringLength(30)]
        public string SawParameter { get; set; }
        public Guid? ProductionSolutionId { get; set; }
    }
}
