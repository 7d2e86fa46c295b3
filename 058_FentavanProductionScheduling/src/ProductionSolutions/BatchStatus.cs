namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// Stage of a production batch, from waiting for optimization to completed.
    /// </summary>
    public enum BatchStatus
    {
        WaitOptimize = 0,
        Optimizing = 1,
        PlanUpdata = 2,
        Processing = 3,
        Completed = 4
    }
}
