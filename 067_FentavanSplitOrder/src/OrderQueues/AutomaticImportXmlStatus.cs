namespace Fentavan.SplitOrder.OrderQueues
{
    /// <summary>
    /// 自动导入XML状态
    /// </summary>
    public enum AutomaticImportXmlStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        NotStarted = 0,
        /// <summary>
        /// 正在拆单
        /// </summary>
        SplittingOrder = 1,
        /// <summary>
        /// 拆单成功
        /// </summary>
        SplitOrderSucessful = 2,
        /// <summary>
        /// 拆单失败
        /// </summary>
        SplitOrderFailed = 3,
        /// <summary>
        /// 解析完成
        /// </summary>
        AnalysisJson = 4,
    }
}
