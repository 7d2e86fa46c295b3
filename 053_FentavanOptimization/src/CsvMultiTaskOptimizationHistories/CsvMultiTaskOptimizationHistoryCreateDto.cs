/*
 * Input for creating an optimization history record, checked by the data annotations on its string
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultiTaskOptimizationHistories
{
    public class CsvMultiTaskOptimizationHistoryCreateDto
    {
        /// <summary>
        /// [Required] rejects null, empty and whitespace-only strings, and StringLength caps both
        /// names at 256 characters.
        /// </summary>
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
        /// <summary>
        /// The default takes element 0 of Enum.GetValues, which is sorted by underlying value. So
        /// with members valued 1 and 2 the default is 1, not the 0 that default(T) gives.
        /// </summary>
        public ConfirmType ConfirmType { get; set; } = ((ConfirmType[])Enum.GetValues(typeof(ConfirmType)))[0];
        public OptimizeState OptimizeState { get; set; } = ((OptimizeState[])Enum.GetValues(typeof(OptimizeState)))[0];
        public string ErrorMsg { get; set; }
    }
}
