/*
 * Input for updating a multitask optimization. It carries the full field set of the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public class CsvMultitaskOptimizationUpdateDto
    {
        /// <summary>
        /// PlanNo and FileName must again be non-blank and at most 256 characters.
        /// </summary>
        [Required]
        [StringLength(256)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(256)]
        public string FileName { get; set; }
        public string FileData { get; set; }
        public int PartCount { get; set; }
        public int PartMaterialCount { get; set; }
        public decimal PartAreaCount { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsConfirm { get; set; }
        public bool IsReject { get; set; }
        /// <summary>
        /// There are no initializers here. An omitted ConfirmType or OptimizeState arrives as the
        /// enum's zero value.
        /// </summary>
        public ConfirmType ConfirmType { get; set; }
        public OptimizeState OptimizeState { get; set; }
        public string ErrorMsg { get; set; }
        public DateTime? UpdateTime { get; set; }
        public DateTime? StartTime { get; set; }
        public string IpAddress { get; set; }
        public string Extend1 { get; set; }
        public string Extend2 { get; set; }
    }
}
