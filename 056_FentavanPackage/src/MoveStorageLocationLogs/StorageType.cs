namespace Fentavan.Package.MoveStorageLocationLogs
{
    /// <summary>
    /// 储位类型 储位 Bin 栈板 Tray
    /// </summary>
    public enum StorageType
    {
        /// <summary>
        /// 0 means Bin and 1 means Tray; keep the order in step with InBoundBinModeType.
        /// </summary>
        Bin,

        Tray
    }
}
