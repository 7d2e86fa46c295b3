/*
 * Paged, sorted query input for sort-package optimization log details. It filters by order, UPI,
 * the ten Info columns, tray code, status and parent log.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;

namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogDetails
{
    public class GetSortPackageOptimizationLogDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string UPI { get; set; }

        /// <summary>
        /// The enum filters are nullable, so leaving them out is not the same as asking for the
        /// enum's first value.
        /// </summary>
        public SortPackageType? SortPackageType { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public string Info10 { get; set; }

        public string TrayCode { get; set; }

        public OptimizationStatus? OptimizationStatus { get; set; }

        /// <summary>
        /// A nullable Guid that corresponds to the detail's SortPackageOptimizationLogId link to
        /// its parent log.
        /// </summary>
        public Guid? SortPackageOptimizationLogId { get; set; }

    }
}
