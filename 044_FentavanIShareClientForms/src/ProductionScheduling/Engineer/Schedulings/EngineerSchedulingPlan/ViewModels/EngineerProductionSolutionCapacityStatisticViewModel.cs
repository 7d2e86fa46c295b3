/*
 * Holds one capacity statistic row: the operation, the order, the part area, meters and quantity
 * as decimals, and the originating solution, whose id is nullable.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels
{
    public class EngineerProductionSolutionCapacityStatisticViewModel
    {
        public Guid Id { get; set; }
        public string OPCode { get; set; }
        public string OPName { get; set; }
        public string OrderId { get; set; }
        public decimal PartArea { get; set; }
        public decimal PartMeters { get; set; }
        public decimal PartQty { get; set; }
        /// <summary>
        /// Read-only and recomputed from SolutionCreateDate on each read, keeping only the date
        /// part.
        /// </summary>
        public string SolutionDate => SolutionCreateDate.ToString("yyyy-MM-dd");
        public DateTime SolutionCreateDate { get; set; }
        public string SolutionNo { get; set; }
        public Guid? EngineerProductionSolutionId { get; set; }
    }
}
