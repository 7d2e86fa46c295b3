namespace ELTATO.DataTransform.Optimize
{
    /// <summary>
    /// 优化结果类型
    /// </summary>
    public enum OptimizeResultType
    {
        Success,
        Failed,
        Error,
        /// <summary>Finished, with warnings for the user.</summary>
        Warn = 3
    }
}
