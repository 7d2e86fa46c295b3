/*
 * Input for changing an optimization history record. It holds a required PlanNo and FileName of up
 * to 256 characters each, part, material and area counts, urgent, confirm and reject flags, and
 * ConfirmType and OptimizeState from the CsvMultitaskOptimizations namespace.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.CsvMultitaskOptimizations;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationHistories
{
    public class CsvMultiTaskOptimizationHistoryUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string PlanNo { get; set; }

        [Required]
        [StringLength(256)]
        public string FileName { get; set; }

        public int PartCount { get; set; }

        public int PartMaterialCount { get; set; }

        public decimal PartAreaCount { get; set; }

        public bool IsUrgent { get; set; }

        public bool IsConfirm { get; set; }

        public bool IsReject { get; set; }

        public ConfirmType ConfirmType { get; set; }

        public OptimizeState OptimizeState { get; set; }

        /// <summary>
        /// ErrorMsg has no length limit, unlike PlanNo and FileName.
        /// </summary>
        public string ErrorMsg { get; set; }
    }
}
