namespace Fentavan.Utility.Logging
{
    /// <summary>
    /// 日志输出适配器: hands out the logger of one output (file, console, ...) for a name.
    /// </summary>
    public interface ILoggerAdapter
    {
        ILogger GetLogger(string name);
    }
}
