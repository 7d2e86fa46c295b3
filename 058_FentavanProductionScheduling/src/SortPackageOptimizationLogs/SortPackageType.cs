/*
 * Package split mode: automatic (0) or manual (1).
 */
namespace Fentavan.ProductionScheduling.SortPackageOptimizationLogs
{
    public enum SortPackageType
    {
        AutomaticPackage = 0,   //自动分包
        ManualPackage  = 1      //人工分包
    }
}
