/*
 * Logging contract with six levels from Trace to Fatal, each offered as a generic message overload
 * and as a composite-format overload with arguments. Error and Fatal add overloads that take an
 * Exception; in the format form the exception comes before the arguments.
 */
using System;

namespace Fentavan.Utility.Logging
{
    /// <summary>
    /// 日志记录器
    /// </summary>
    public interface ILogger
    {
        void Trace<T>(T message);
        void Trace(string format, params object[] args);
        void Debug<T>(T message);
        void Debug(string format, params object[] args);
        void Info<T>(T message);
        void Info(string format, params object[] args);
        void Warn<T>(T message);
        void Warn(string format, params object[] args);
        void Error<T>(T message);
        void Error(string format, params object[] args);
        void Error<T>(T message, Exception exception);
        void Error(string format, Exception exception, params object[] args);
        void Fatal<T>(T message);
        void Fatal(string format, params object[] args);
        void Fatal<T>(T message, Exception exception);
        void Fatal(string format, Exception exception, params object[] args);
    }
}
