/*
 * Holds the input for creating a saw-picture record. BatchIndex, MaterialIndex, IsCancel, Pictures
 * and PlanNo are marked required. Most measurements, hours and counts are nullable, so a caller
 * may leave them out and they stay null instead of 0.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;


namespace Fentavan.Optimization.CSVOptimizeSawPictureBrowses
{
    /// <summary>
    /// CSVOptimizeSawPictureBrowises的创建Dto
    /// </summary>
    public class CSVOptimizeSawPictureBrowseCreateDto
    {
        /// <summary>
        /// short holds -32768 to 32767, a narrower range than the int BatchIndex on
        /// remaining-material records.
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

        [StringLength(500)]
        public string Remark { get; set; }

        [StringLength(200)]
        public string SawInformation { get; set; }

        /// <summary>
        /// SawPhoto has no size limit and carries the whole image as bytes. In JSON a byte array is
        /// written as a Base64 string.
        /// </summary>
        public byte[] SawPhoto { get; set; }

        public double? Scrap { get; set; }

        public int? Slanting { get; set; }

        public double? TotalHours { get; set; }

        public double? Width { get; set; }
    }
}
