/*
 * Row shape for progress of one operation within a plan. It carries total and scanned counts, a
 * percentage, batch dates, config and solution identifiers, an urgency flag, a workshop id and an
 * area.
 */
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class OperationPersent
    {
        public string PlanNo { get; set; }
        public string OpName { get; set; }
        public string OpCode { get; set; }
        public int ToutalCnt { get; set; }
        public int ScanCnt { get; set; }
        /// <summary>
        /// Nothing here derives this value from ScanCnt and ToutalCnt, so it stays 0 unless the
        /// producer of the row sets it.
        /// </summary>
        public double Persent { get; set; }
        public DateTime CreateTime { get; set; }
        public string ConfigName { get; set; }
        public string SolutionNo { get; set; }
        public virtual DateTime? ReleaseDate { get; set; }

        public virtual DateTime ProductionStartDate { get; set; }

        public virtual DateTime ProductionEndDate { get; set; }
        public virtual bool IsOrderUrgent { get; set; }
        public Guid? WorkShopId { get; set; }
        public double Area { get; set; }
    }
}
