/*
 * Holds the input for a new fill result comparison. Wono and OptimizeTime must be non-empty
 * strings of at most 200 characters. ExceptionMsg allows up to 4000 characters. Each numeric
 * result is a plain value type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.OptimizationFillResultCompares
{
    public class OptimizationFillResultCompareCreateDto
    {
        [Required]
        [StringLength(200)]
        public string Wono { get; set; }

        [Required]
        [StringLength(200)]
        public string OptimizeTime { get; set; }

        [StringLength(200)]
        public string UpdateStatus { get; set; }

        [StringLength(4000)]
        public string ExceptionMsg { get; set; }

        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Required never fails on a non-nullable float, because it cannot be null, so an omitted
        /// value arrives as 0 and passes.
        /// </summary>
        [Required]
        public float BoardsUtilization { get; set; }

        [Required]
        public float GeneratePartPerMin { get; set; }

        [StringLength(200)]
        public string ImportPartSawParams { get; set; }

        [StringLength(200)]
        public string ImportPartOptParams { get; set; }

        [StringLength(200)]
        public string ImportSourceFileName { get; set; }

        public int ImportSourceFileRows { get; set; }

        [StringLength(200)]
        public string ImportTargetFileName { get; set; }

        public int ImportTargetFileRows { get; set; }

        public float Boardm2 { get; set; }

        public float TotalHours { get; set; }

        public int PartQtys { get; set; }

        public int BoardQtys { get; set; }

        public int PictureQtys { get; set; }

        public int Cycle { get; set; }

        [StringLength(200)]
        public string TotalHoursMinuteStr { get; set; }

        /// <summary>
        /// BoardsNumStr has no StringLength, so validation sets no upper limit on its length,
        /// unlike the other strings here.
        /// </summary>
        public string BoardsNumStr { get; set; }

        public float Cutlength { get; set; }

        public float ProductedPartm2 { get; set; }

        public Boolean Fill { get; set; }

    }
}
