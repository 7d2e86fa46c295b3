/*
 * Input for creating one saw picture browse row. Its numeric measures are mostly nullable,
 * SawPhoto holds raw bytes, and ProductionSolutionId is an optional link.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses
{
    public class ProductionSolutionSawPictureBrowseCreateDto
    {
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        /// <summary>
        /// BatchIndex, MaterialIndex and Pictures are non-nullable, so when unset they hold 0
        /// rather than null like the other measures.
        /// </summary>
        public ushort BatchIndex { get; set; }
        public ushort MaterialIndex { get; set; }
        public int Pictures { get; set; }
        /// <summary>
        /// StringLength lets null through, so MaterialCode may be omitted. Only a non-null value
        /// longer than 200 characters fails.
        /// </summary>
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
        public byte[] SawPhoto { get; set; }
        [StringLength(30)]
        public string OptParameter { get; set; }
        [StringLength(30)]
        public string SawParameter { get; set; }
        public Guid? ProductionSolutionId { get; set; }
    }
}
