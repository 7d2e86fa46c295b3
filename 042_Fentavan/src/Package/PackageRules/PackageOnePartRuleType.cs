/*
 * How one part of a packing rule detail is handled, coded 0 to 3.
 */
namespace Fentavan.Package.PackageRules
{
    /// <summary>
    /// 包装规则详情一部分规则类型
    /// </summary>
    public enum PackageOnePartRuleType
    {
        Nothing = 0,
        Split = 1,
        Combine = 2,
        Merge = 3,
    }
}
