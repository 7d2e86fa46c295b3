/*
 * Grid row for one sort-package optimisation log entry, mapped from SortPackageOptimizationLogDto
 * by the CI package optimisation view; its property names also form the column caption keys.
 */
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.CIPackageOptimization.ViewModels
{
    /// <summary>
    /// CI拼包优化: one order's package optimisation and its outcome.
    /// </summary>
    public class SortPackageOptimizationLogModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public OptimizationStatus OptimizationStatus { get; set; }
        public SortPackageType SortPackageType { get; set; }
        public string ExceptionMsg { get; set; }
    }
}
