namespace Fentavan.SplitOrder.DataSynchronizations
{
    /// <summary>
    /// 服务器类型枚举
    /// </summary>
    public enum ServerType
    {
        /// <summary>
        /// 主库
        /// </summary>
        Master = 0,
        /// <summary>
        /// 从库
        /// </summary>
        Slave = 1,
    }
}
