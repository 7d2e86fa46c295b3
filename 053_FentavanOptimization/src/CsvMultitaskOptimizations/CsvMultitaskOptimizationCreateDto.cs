/*
 * Input for creating a multitask optimization. It records the plan and file, the raw file data,
 * part counts and area, urgency and confirmation flags, the optimization state, timing, the client
 * IP address and two free extension strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public class CsvMultitaskOptimizationCreateDto
    {
        [Required]
        [StringLength(256)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(256)]
        public string FileName { get; set; }
        public string FileData { get; set; }
        public int PartCount { get; set; }
        public int PartMaterialCount { get; set; }
        /// <summary>
        /// PartAreaCount is decimal, so summed areas add without the binary rounding a double would
        /// give.
        /// </summary>
        public decimal PartAreaCount { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsConfirm { get; set; }
        public bool IsReject { get; set; }
        /// <summary>
        /// Both enum defaults take the lowest-valued member, because Enum.GetValues sorts by
        /// underlying value.
        /// </summary>
        public ConfirmType ConfirmType { get; set; } = ((ConfirmType[])Enum.GetValues(typeof(ConfirmType)))[0];
        public OptimizeState OptimizeState { get; set; } = ((OptimizeState[])Enum.GetValues(typeof(OptimizeState)))[0];
        public string ErrorMsg { get; set; }
        /// <summary>
        /// UpdateTime and StartTime are nullable, so either may be sent as absent.
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        public DateTime? StartTime { get; set; }
        public string IpAddress { get; set; }
        public string Extend1 { get; set; }
        public string Extend2 { get; set; }




    }
}
