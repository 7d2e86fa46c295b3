using System;

namespace Fentavan.Utility.DataCutting.Logging
{
    /// <summary>Levels of a log entry, from the least to the most severe.</summary>
    public enum LogLevel
    {
        All,
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal,
        Off
    }

    /// <summary>Writes log entries of each level.</summary>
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

    /// <summary>A log of an adapter: a logger that tells which levels it writes.</summary>
    public interface ILog : ILogger
    {
        bool IsTraceEnabled { get; }

        bool IsDebugEnabled { get; }

        bool IsInfoEnabled { get; }

        bool IsWarnEnabled { get; }

        bool IsErrorEnabled { get; }

        bool IsFatalEnabled { get; }
    }

    /// <summary>Gives the logs of a logging back end by name.</summary>
    public interface ILoggerAdapter
    {
        ILog GetLogger(Type type);

        ILog GetLogger(string name);
    }
}
