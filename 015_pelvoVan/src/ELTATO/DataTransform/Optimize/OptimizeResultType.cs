namespace ELTATO.DataTransform.Optimize
{
    /// <summary>
    /// 优化结果类型; 通过 is the same value as Success.
    /// </summary>
    public enum OptimizeResultType
    {
        Success,
        Failed,
        Error,
        通过 = Success,
        /// <summary>Finished, with warnings for the user.</summary>
        Warn = 3,
        /// <summary>The name the optimisation job sets for a run finished with warnings.</summary>
        Warning = Warn
    }
}
