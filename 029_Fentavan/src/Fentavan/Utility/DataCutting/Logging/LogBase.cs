using System;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.Logging
{
    /// <summary>
    /// 日志基类，<see cref="ILog"/>或<see cref="ILogger"/>的基类
    /// </summary>
    public abstract class LogBase : ILog, ILogger
    {
        /// <summary>
        /// Bound once in the constructor and called by every level method, so all output funnels
        /// through the single WriteInternal override.
        /// </summary>
        private readonly WriteHandler WriteDelegate;

        /// <summary>
        /// 是否启用<see cref="LogLevel.Trace"/>级别
        /// </summary>
        public abstract bool IsTraceEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// 是否启用<see cref="LogLevel.Debug"/>级别
        /// </summary>
        public abstract bool IsDebugEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// 是否启用<see cref="LogLevel.Info"/>级别
        /// </summary>
        public abstract bool IsInfoEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// 是否启用<see cref="LogLevel.Warn"/>级别
        /// </summary>
        public abstract bool IsWarnEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// 是否启用<see cref="LogLevel.Error"/>级别
        /// </summary>
        public abstract bool IsErrorEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// 是否启用<see cref="LogLevel.Fatal"/>级别
        /// </summary>
        public abstract bool IsFatalEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// 初始化<see cref="LogBase"/>类新实例。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
protected LogBase()
        {
            // WriteInternal is abstract, so this delegate dispatches to the most derived override
            // even though it is created during base construction.
            WriteDelegate = new WriteHandler(WriteInternal);
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Trace"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Trace<T>(T message)
        {
            // The enabled check comes first, so a disabled level costs one property read and never
            // reaches WriteInternal.
            if (IsTraceEnabled)
            {
                WriteDelegate(LogLevel.Trace, message, null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Trace"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Trace(string format, params object[] args)
        {
            if (IsTraceEnabled)
            {
                // Formatting happens only after the level check passes. A bad format string or a
                // mismatch with args therefore throws only when Trace is enabled.
                WriteDelegate(LogLevel.Trace, string.Format(format, args), null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Debug"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Debug<T>(T message)
        {
            if (IsDebugEnabled)
            {
                WriteDelegate(LogLevel.Debug, message, null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Debug"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Debug(string format, params object[] args)
        {
            if (IsDebugEnabled)
            {
                // Same rule as Trace: string.Format runs, and can throw, only when Debug is
                // enabled.
                WriteDelegate(LogLevel.Debug, string.Format(format, args), null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Info"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Info<T>(T message)
        {
            if (IsInfoEnabled)
            {
                WriteDelegate(LogLevel.Info, message, null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Info"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Info(string format, params object[] args)
        {
            if (IsInfoEnabled)
            {
                // The formatted string is what reaches WriteInternal, so back ends receive text,
                // not the format and its arguments.
                WriteDelegate(LogLevel.Info, string.Format(format, args), null);
            }
        }
        
        /// <summary>
        /// 写入<see cref="LogLevel.Warn"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Warn<T>(T message)
        {
            if (IsWarnEnabled)
            {
                WriteDelegate(LogLevel.Warn, message, null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Warn"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Warn(string format, params object[] args)
        {
            if (IsWarnEnabled)
            {
                WriteDelegate(LogLevel.Warn, string.Format(format, args), null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Error"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Error<T>(T message)
        {
            if (IsErrorEnabled)
            {
                WriteDelegate(LogLevel.Error, message, null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Error"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Error(string format, params object[] args)
        {
            if (IsErrorEnabled)
            {
                // A null exception is passed here. Only the overloads that take an exception
                // forward one to WriteInternal.
                WriteDelegate(LogLevel.Error, string.Format(format, args), null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Error"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        /// <param name="exception">异常信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Error<T>(T message, Exception exception)
        {
            if (IsErrorEnabled)
            {
                // The message object goes to WriteInternal unformatted, so turning it into text is
                // left to the override.
                WriteDelegate(LogLevel.Error, message, exception);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Error"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="exception">异常信息</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Error(string format, Exception exception, params object[] args)
        {
            if (IsErrorEnabled)
            {
                // The exception travels separately from the formatted text. The text does not
                // include the exception.
                WriteDelegate(LogLevel.Error, string.Format(format, args), exception);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Fatal"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Fatal<T>(T message)
        {
            if (IsFatalEnabled)
            {
                WriteDelegate(LogLevel.Fatal, message, null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Fatal"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Fatal(string format, params object[] args)
        {
            if (IsFatalEnabled)
            {
                WriteDelegate(LogLevel.Fatal, string.Format(format, args), null);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Fatal"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        /// <param name="exception">异常信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Fatal<T>(T message, Exception exception)
        {
            if (IsFatalEnabled)
            {
                WriteDelegate(LogLevel.Fatal, message, exception);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Fatal"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="exception">异常信息</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public virtual void Fatal(string format, Exception exception, params object[] args)
        {
            if (IsFatalEnabled)
            {
                // Fatal follows the same order as Error: check the level, format, then write with
                // the exception attached.
                WriteDelegate(LogLevel.Fatal, string.Format(format, args), exception);
            }
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="level">日志<see cref="LogLevel"/></param>
        /// <param name="message">消息对象</param>
        /// <param name="exception">异常信息</param>
        protected abstract void WriteInternal(LogLevel level, object message, Exception exception);

        /// <summary>
        /// Matches WriteInternal's signature so that method can be bound as a delegate in the
        /// constructor.
        /// </summary>
        protected delegate void WriteHandler(LogLevel level, object message, Exception exception);
    }
}
