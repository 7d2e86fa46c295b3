/*
 * What a packing rule detail holds, stored as 0 or 1.
 */
namespace Fentavan.Package.PackageRules
{
    /// <summary>
    /// 包装规则详情内容类型
    /// </summary>
    public enum PackageContentType
    {
        Part = 0,
        Metal = 1,
    }
}
