namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// Same codes as AppOffcutAddAndInStoreResult, plus -2 for already out of store; here -3 means
    /// the history write failed.
    /// </summary>
    public class BulkOutStoreResultDto
    {
        /// <summary>
        /// 处理状态 1仓库未进行编码绑定  -1异地出库失败 -2已出库 -3插入板件出库历史表错误
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string Message { get; set; }
    }
}
