using System.Collections.Generic;

namespace Fentavan.Utility.Logging
{
    /// <summary>
    /// 日志管理器: the adapters that every Logger writes to, in order.
    /// </summary>
    public static class LogManager
    {
        public static List<ILoggerAdapter> Adapters { get; } = new List<ILoggerAdapter>();
    }
}
