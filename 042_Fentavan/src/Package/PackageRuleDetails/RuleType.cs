namespace Fentavan.Package.PackageRuleDetails
{
    /// <summary>
    /// 包装规则详情类型
    /// </summary>
    public enum RuleType
    {
        /// <summary>
        /// 混厚
        /// </summary>
        MixThick = 0,
        /// <summary>
        /// 同厚
        /// </summary>
        SameThick = 1,
    }
}
