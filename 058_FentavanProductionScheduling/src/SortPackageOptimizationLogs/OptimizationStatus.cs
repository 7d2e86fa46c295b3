/*
 * Sort-package optimisation progress, pinned to codes 0 to 3 in the order the members appear.
 */
namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogs
{
    public enum OptimizationStatus
    {
        UnStarted = 0,          //未开始
        Finished = 1,           //已完成
        Optimized = 2,          //已优化
        Outbound = 3            //出库
    }
}
