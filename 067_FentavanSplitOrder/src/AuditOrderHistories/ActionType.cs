namespace Fentavan.SplitOrder.AuditOrderHistories
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// 新增
        /// </summary>
        AddNew = 0,

        /// <summary>
        /// 修改
        /// </summary>
        Update = 1,

        /// <summary>
        /// 删除
        /// </summary>
        Delete = 2
    }
}
