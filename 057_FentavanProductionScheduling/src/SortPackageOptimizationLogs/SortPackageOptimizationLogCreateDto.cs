/*
 * Create input for a log entry. OrderId is required and at most 100 characters, and ExceptionMsg
 * is capped at 100. Both enums start at the smallest value that Enum.GetValues returns.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogs
{
    public class SortPackageOptimizationLogCreateDto
    {
        [Required]
        [StringLength(100)]
        public string OrderId { get; set; }
        public OptimizationStatus OptimizationStatus { get; set; } = ((OptimizationStatus[])Enum.GetValues(typeof(OptimizationStatus)))[0];
        public SortPackageType SortPackageType { get; set; } = ((SortPackageType[])Enum.GetValues(typeof(SortPackageType)))[0];
        [StringLength(100)]
        public string ExceptionMsg { get; set; }
    }
}
