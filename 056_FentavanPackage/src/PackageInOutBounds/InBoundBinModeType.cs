namespace Fentavan.Package.PackageInOutBounds
{
    /// <summary>
    /// 储存方式类型
    /// Bin 储位
    /// Tray 栈板
    /// </summary>
    public enum InBoundBinModeType
    {
        /// <summary>
        /// The order matches StorageType, so values line up numerically.
        /// </summary>
        Bin,

        Tray
    }
}
