/*
 * Update input for a log entry. Unlike the create DTO, its enums have no initializer, so an
 * omitted value stays at 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogs
{
    public class SortPackageOptimizationLogUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string OrderId { get; set; }
        public OptimizationStatus OptimizationStatus { get; set; }
        public SortPackageType SortPackageType { get; set; }
        [StringLength(100)]
        public string ExceptionMsg { get; set; }
    }
}
