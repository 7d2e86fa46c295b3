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
        /// <summary>
        /// The states of a queued import as the import jobs and the queue screen set and read
        /// them, after the five above so that stored values keep their meaning. Captions:
        /// "SplitOrder::Enum:AutomaticImportXmlStatus:" + member name.
        /// </summary>
        Queue = 5,
        WaitForExecute = 6,
        Executing = 7,
        Success = 8,
        Failure = 9,
        Start = 10,
        Finished = 11,
        WaitingFor = 12,
        Warning = 13,
        WebServerIsNotStarted = 14,
    }
}
