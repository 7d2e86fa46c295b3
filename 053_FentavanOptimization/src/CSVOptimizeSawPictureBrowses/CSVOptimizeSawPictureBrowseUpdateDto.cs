/*
 * Holds the editable fields of a saw-picture record, matching the create input field for field
 * with the same required markers and string limits.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeSawPictureBrowses
{
    /// <summary>
    /// CSVOptimizeSawPictureBrowises的Update Dto 
    /// </summary>
    public class CSVOptimizeSawPictureBrowseUpdateDto
    {
        /// <summary>
        /// short limits the value to -32768..32767. [Required] on this non-nullable value always
        /// passes.
        /// </summary>
        [Required]
        public short BatchIndex { get; set; }

        public int? BoardsQty { get; set; }

        public double? BoardsUtilization { get; set; }

        public double? CncHours { get; set; }

        public int? Cycle { get; set; }

        public double? CycleMiniute { get; set; }

        public int? DieCutting { get; set; }

        public double? Hours { get; set; }

        /// <summary>
        /// [Required] on a bool never fails, so an omitted IsCancel arrives as false.
        /// </summary>
        [Required]
        public bool IsCancel { get; set; }

        public double? Length { get; set; }

        [StringLength(200)]
        public string MaterialCode { get; set; }

        [Required]
        public short MaterialIndex { get; set; }

        public int? OpenWorkPiece { get; set; }

        [StringLength(100)]
        public string OptimizeParameter { get; set; }

        [Required]
        public int Pictures { get; set; }

        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }

        /// <summary>
        /// Remark has the largest limit among the saw-picture strings, 500 characters, and null
        /// passes.
        /// </summary>
        [StringLength(500)]
        public string Remark { get; set; }

        [StringLength(200)]
        public string SawInformation { get; set; }

        /// <summary>
        /// SawPhoto carries no attributes, so null or an array of any length passes validation.
        /// </summary>
        public byte[] SawPhoto { get; set; }

        public double? Scrap { get; set; }

        public int? Slanting { get; set; }

        public double? TotalHours { get; set; }

        public double? Width { get; set; }
    }
}
