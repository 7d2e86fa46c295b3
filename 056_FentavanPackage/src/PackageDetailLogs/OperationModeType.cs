namespace Fentavan.Package.PackageDetailLogs
{
    /// <summary>
    /// Stored values start at 0; add new members only at the end.
    /// </summary>
    public enum OperationModeType
    {
        /// <summary>
        /// 拆合单(计划中)
        /// </summary>
        Unpack,

        /// <summary>
        /// 包裹移位
        /// </summary>
        Movepackage,

        /// <summary>
        /// 生成包裹
        /// </summary>
        GeneratePackage
    }
}
