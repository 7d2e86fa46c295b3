namespace Fentavan.Optimization.ImportFiles
{
    /// <summary>
    /// 优化结果类型
    /// </summary>
    public enum OptimizeResultType
    {
        /// <summary>
        /// 成功
        /// </summary>
        Successful,

        /// <summary>
        /// 失败
        /// </summary>
        Failed,

        /// <summary>
        /// 异常
        /// </summary>
        Exception
    }
}
