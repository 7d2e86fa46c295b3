namespace Fentavan.SplitOrder.IXDataSyncMaterialsImports
{
    /// <summary>
    /// 材料同步方式
    /// 0 - 增量
    /// 1 - 全量
    /// </summary>
    public enum SyncType
    {
        /// <summary>
        /// 增量
        /// </summary>
        Add = 0,
        /// <summary>
        /// 全量
        /// </summary>
        Update = 1
    }
}
