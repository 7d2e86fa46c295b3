/*
 * Update input for a log detail, with the same fields and limits as the create DTO. The two enums
 * have no initializer, so an omitted SortPackageType or OptimizationStatus stays at the default
 * value 0, whether or not 0 is a defined member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogDetails
{
    public class SortPackageOptimizationLogDetailUpdateDto
    {
        /// <summary>
        /// OrderId must be non-empty and at most 100 characters. The other strings may be null, but
        /// each is capped at 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string OrderId { get; set; }
        
        [StringLength(100)]
        public string UPI { get; set; }
        
        public SortPackageType SortPackageType { get; set; }
        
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
        
        /// <summary>
        /// TrayCode has the tightest cap in this DTO, so a 21-character code fails validation while
        /// a 20-character one passes.
        /// </summary>
        [StringLength(20)]
        public string TrayCode { get; set; }
        
        public OptimizationStatus OptimizationStatus { get; set; }
        
        public Guid? SortPackageOptimizationLogId { get; set; }
    }
}
