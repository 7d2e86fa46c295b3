/*
 * One row of per-operation progress for a plan: operation name and code, the counts ToutalCnt and
 * ScanCnt, the Persent value, plus batch context such as configuration, solution and dates.
 */
using System;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerOperationPersent
    {
        public string PlanNo { get; set; }
        public string OpName { get; set; }
        public string OpCode { get; set; }
        public int ToutalCnt { get; set; }
        public int ScanCnt { get; set; }
        public double Persent { get; set; }

        public DateTime CreateTime { get; set; }
         
        public string ConfigName { get; set; }

        public string SolutionNo { get; set; }

        public virtual DateTime? ReleaseDate { get; set; }

        public virtual DateTime ProductionStartDate { get; set; }

        public virtual DateTime ProductionEndDate { get; set; }

    }
}
