/*
 * Groups a batch's id and plan number with its list of EngineerOperationPersent rows and batch
 * context such as configuration, solution, creation and production dates.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerProductionBatchOperationData
    {
        public Guid ProductionBatchId { get; set; }
        public string PlanNo { get; set; }
         
        /// <summary>
        /// Null unless assigned, since no initializer creates the list.
        /// </summary>
        public List<EngineerOperationPersent> OperationPersent { get; set; }

        public DateTime CreateTime { get; set; }

        public string SolutionConfigName { get; set; }

        public string SolutionNo { get; set; }

        public virtual DateTime? ReleaseDate { get; set; }

        public virtual DateTime ProductionStartDate { get; set; }

        public virtual DateTime ProductionEndDate { get; set; }

     
    }
}
