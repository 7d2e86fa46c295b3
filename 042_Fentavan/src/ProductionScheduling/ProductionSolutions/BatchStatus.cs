namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// 批次状态
    /// </summary>
    public enum BatchStatus
    {
        /// <summary>
        /// Stored numerically; keep the existing values when adding states.
        /// </summary>
        Create = 0,
        Audited =1,
        processing =2,
        BatchComplet =3,
        Reject =4,
        Import =5,
        // The names the optimisation process job and the user optimisation result screen use, by the numbers the job's
        // SQL writes: a plan queued for optimisation is written 2, a run that ended (or failed, or timed out) 3, which
        // the job takes up and closes with 4, optimisation complete, whose results the result screen lists.
        PlanUpdata = processing,
        Optimizing = BatchComplet,
        WaitOptimize = 4
    }
}
