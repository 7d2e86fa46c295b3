namespace Fentavan.Utility.Logging
{
    /// <summary>
    /// 日志级别, lowest first; Off lets nothing through.
    /// </summary>
    public enum LogLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal,
        Off
    }
}
