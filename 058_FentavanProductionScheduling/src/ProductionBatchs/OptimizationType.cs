namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    /// <summary>
    /// How a batch or queue was optimised. NotOptimize (0) is the state of a batch not optimised
    /// yet, which the optimisation screens show blank; the other names are what the optimise jobs
    /// set.
    /// </summary>
    public enum OptimizationType
    {
        NotOptimize = 0,
        Manual = 1,
        Automatic = 2,
        Failure = 3,
        CSV = 4,
        OMS = 5
    }
}
