/*
 * Capacity-statistic view models: one row holds the area, length and quantity of one solution's
 * parts that pass one operation, and the second type pairs such a row with its production solution
 * view model.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels
{
    /// <summary>
    /// 方案产能统计: the parts of one solution that pass one operation.
    /// </summary>
    public class ProductionSolutionCapacityStatisticViewModel
    {
        public Guid Id { get; set; }
        public string OPCode { get; set; }
        public string OPName { get; set; }
        public string OrderId { get; set; }
        public decimal PartArea { get; set; }
        public decimal PartMeters { get; set; }
        public decimal PartQty { get; set; }
        /// <summary>
        /// Has no setter, so it is computed from SolutionCreateDate on every read as year-month-day
        /// with zero-padded month and day.
        /// </summary>
        public string SolutionDate => SolutionCreateDate.ToString("yyyy-MM-dd");
        public DateTime SolutionCreateDate { get; set; }
        public string SolutionNo { get; set; }
        /// <summary>
        /// Nullable, so a statistic row may carry no link to a solution.
        /// </summary>
        public Guid? ProductionSolutionId { get; set; }
    }

    public class ProductionSolutionCapacityStatisticWithNavigationPropertiesViewModel
    {
        public ProductionSolutionCapacityStatisticViewModel ProductionSolutionCapacityStatistic { get; set; }
        public ProductionSolutionViewModel ProductionSolution { get; set; }
    }
}
