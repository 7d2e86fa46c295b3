namespace Fentavan.Optimization.ImportFiles
{
    /// <summary>
    /// 优化状态类型
    /// </summary>
    public enum OptimizeStatusType
    {
        /// <summary>
        /// 开始
        /// </summary>
        Starting,

        /// <summary>
        /// 处理中
        /// </summary>
        InProcessing,

        /// <summary>
        /// 完成
        /// </summary>
        Completing,

        /// <summary>
        /// 出错
        /// </summary>
        Faulted
    }
}
