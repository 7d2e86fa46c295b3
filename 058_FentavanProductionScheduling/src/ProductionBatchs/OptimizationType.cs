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
        OMS = 5,
        /// <summary>
        /// The CSV optimisation kinds that the optimisation logs record (their settings name them
        /// OptimizationTypeNormal, ...Preliminary, ...Transom, ...Patch, ...Transom2).
        /// </summary>
        Normal = 6,
        Preliminary = 7,
        Transom = 8,
        Patch = 9,
        Transom2 = 10
    }
}
