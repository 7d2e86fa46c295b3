/*
 * Create input for one log detail. OrderId is required, and every string is capped at 100
 * characters except TrayCode, which is capped at 20. Both enum properties start at the first value
 * that Enum.GetValues returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogDetails
{
    public class SortPackageOptimizationLogDetailCreateDto
    {
        /// <summary>
        /// RequiredAttribute by default rejects null, empty and whitespace-only strings, so an
        /// OrderId of "   " fails validation.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string OrderId { get; set; }
        [StringLength(100)]
        public string UPI { get; set; }
        /// <summary>
        /// Enum.GetValues sorts members by their unsigned underlying value, so index 0 is the
        /// smallest. For members 0, 1 and 2 this yields 0. An enum with no members would throw
        /// IndexOutOfRangeException when the DTO is constructed.
        /// </summary>
        public SortPackageType SortPackageType { get; set; } = ((SortPackageType[])Enum.GetValues(typeof(SortPackageType)))[0];
        [StringLength(100)]
        public string Info1 { get; set; }
        [StringLength(100)]
        public string Info2 { get; set; }
        [StringLength(100)]
        public string Info3 { get; set; }
        [StringLength(100)]
        public string Info4 { get; set; }
        [StringLength(100)]
        public string Info5 { get; set; }
        [StringLength(100)]
        public string Info6 { get; set; }
        [StringLength(100)]
        public string Info7 { get; set; }
        [StringLength(100)]
        public string Info8 { get; set; }
        [StringLength(100)]
        public string Info9 { get; set; }
        [StringLength(100)]
        public string Info10 { get; set; }
        [StringLength(20)]
        public string TrayCode { get; set; }
        public OptimizationStatus OptimizationStatus { get; set; } = ((OptimizationStatus[])Enum.GetValues(typeof(OptimizationStatus)))[0];
        /// <summary>
        /// Nullable, so a detail can be created without a parent log link.
        /// </summary>
        public Guid? SortPackageOptimizationLogId { get; set; }
    }
}
