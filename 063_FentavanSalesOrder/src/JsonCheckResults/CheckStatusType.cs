namespace Fentavan.SalesOrder.JsonCheckResults
{
    /// <summary>
    /// 碰撞分析状态
    /// </summary>
    public enum CheckStatusType
    {
        /// <summary>
        /// 成功
        /// </summary>
        Succeed,

        /// <summary>
        /// 失败
        /// </summary>
        Failed,

        /// <summary>
        /// 碰撞分析中
        /// </summary>
        Default
    }
}
