/*
 * Holds one level of solver state: the quantities, dates, operation plan links and flags that
 * SolverData copies onto its stack and back.
 */
using Fentavan.APSModel.APSUtility.DateModule;

namespace Fentavan.APSModel.APSUtility
{
    public  class SolverState
    {
        public double q_qty { get; set; }
        public double q_qty_min { get; set; }
        public Date q_date { get; set; }
        public Date q_date_max { get; set; }
        public double a_qty { get; set; }
        public Date a_date { get; set; }
        public OperationPlanRecord curOwnerOpplan { get; set; }
        public OperationPlanRecord q_operationplan { get; set; }
        public OperationPlanRecord dependency { get; set; }
        public OperationPlanRecord blockedOpplan { get; set; }
        public bool ForceLate { get; set; }
        public bool has_bucketized_resources { get; set; }
        /// <summary>
        /// Quantities start at zero, every date at Date.InfiniteFuture, links at null and flags at
        /// false. Any field added here must also be added to the copies in SolverData.Push and Pop,
        /// or it will not be saved or restored.
        /// </summary>
        public SolverState()
        {
            q_qty = 0;
            q_qty_min = 0;
            q_date = Date.InfiniteFuture;
            q_date_max = Date.InfiniteFuture;
            a_qty = 0;
            a_date = Date.InfiniteFuture;
            q_operationplan = null;
            curOwnerOpplan = null;
            blockedOpplan = null;
            dependency = null;
            ForceLate = false;
            has_bucketized_resources = false;
        }
    }
}
