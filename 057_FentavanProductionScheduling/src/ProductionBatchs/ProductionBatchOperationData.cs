/*
 * Per-batch summary keyed by ProductionBatchId and PlanNo, carrying an OperationPersent list,
 * solution names, dates, an urgency flag, an optional workshop and a double Area.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ProductionBatchOperationData
    {
        public Guid ProductionBatchId { get; set; }

        public string PlanNo { get; set; }

        public List<OperationPersent> OperationPersent { get; set; }

        public DateTime CreateTime { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        /// <summary>
        /// ReleaseDate and WorkShopId are nullable; the production start and end dates are not, so
        /// unset ones hold DateTime.MinValue.
        /// </summary>
        public virtual DateTime? ReleaseDate { get; set; }

        public virtual DateTime ProductionStartDate { get; set; }
		public virtual DateTime ProductionEndDate { get; set; }
		public virtual bool IsOrderUrgent { get; set; }
		public Guid? WorkShopId { get; set; }

        public double Area { get; set; }
    }
}
