/*
 * Which goal packing optimization puts first, coded 0 to 2.
 */
namespace Fentavan.Package.PackageRules
{
    /// <summary>
    /// 包装规则优化类型
    /// </summary>
    public enum PackageOptimizeType
    {
        UtilizationRatioFirst = 0,
        SmallPartFirst = 1,
        SandwichFirst = 2,
    }
}
