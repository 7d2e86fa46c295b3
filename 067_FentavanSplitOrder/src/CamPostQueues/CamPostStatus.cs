namespace Fentavan.SplitOrder.CamPostQueues
{
    /// <summary>
    /// Cam状态
    /// </summary>
    public enum CamPostStatus
    {

        /// <summary>
        /// 未开始
        /// </summary>
        NoStarted = 0,

        /// <summary>
        /// 进行中
        /// </summary>
        Running = 1,

        /// <summary>
        /// 完成
        /// </summary>
        Completed = 2
    }
}
