namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// In Code, 1 means the warehouse has no code binding, -1 means taking stock out from another
    /// site failed, and -2 means the store history row could not be written.
    /// </summary>
    public class AppOffcutAddAndInStoreResult
    {
        /// <summary>
        /// 处理状态 1仓库未进行编码绑定  -1异地出库失败 -2插入板件入库历史表错误
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string Message { get; set; }
    }
}
