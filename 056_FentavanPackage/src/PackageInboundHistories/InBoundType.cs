namespace Fentavan.Package.PackageInboundHistories
{
    /// <summary>
    /// 0 is manual; append new values only at the end.
    /// </summary>
    public enum InBoundType
    {
        /// <summary>
        /// 人工扫描
        /// </summary>
        Manual,
        /// <summary>
        /// 包裹行编号
        /// </summary>
        PackageLine
    }
}
