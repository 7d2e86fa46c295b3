namespace Fentavan.Package.Packages
{
    /// <summary>
    /// 包装模式
    /// </summary>
    public enum PackingMode
    {
        /// <summary>
        /// 易碎
        /// </summary>
        Fragile = 0,
        /// <summary>
        /// 通用
        /// </summary>
        General = 1,
    }
}
