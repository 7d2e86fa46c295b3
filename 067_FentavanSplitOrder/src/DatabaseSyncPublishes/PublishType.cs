namespace Fentavan.SplitOrder.DatabaseSyncPublishes
{
    /// <summary>
    /// 发布类型
    /// </summary>
    public enum PublishType
    {
        /// <summary>
        /// 数据库发布
        /// </summary>
        Database = 0,

        /// <summary>
        /// 生产系统发布
        /// </summary>
        Planlink = 1,

        /// <summary>
        /// Cam发布
        /// </summary>
        Cam = 2
    }
}
