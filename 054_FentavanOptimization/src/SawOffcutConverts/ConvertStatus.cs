namespace Fentavan.Optimization.SawOffcutConverts
{
    /// <summary>
    /// 转换状态
    /// </summary>
    public enum ConvertStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        Unstarted,

        /// <summary>
        /// 转换中
        /// </summary>
        Converting,

        /// <summary>
        /// 转换完成
        /// </summary>
        ConvertSuccess,

        /// <summary>
        /// 转换失败
        /// </summary>
        ConvertFailed
    }
}
