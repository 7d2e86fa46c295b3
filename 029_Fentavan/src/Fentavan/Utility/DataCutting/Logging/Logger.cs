/*
 * Sends each log call to every registered adapter. A call first passes the level gate against
 * EntryLevel. Then each adapter from LogManager.GetLoggerAdapterList supplies the ILog for this
 * Name, and the message, format arguments or exception are passed on unchanged. Format strings are
 * not formatted here; the receiving log formats them, and LogBase does so only after its own
 * Is...Enabled check, so a message can be filtered twice. Nothing is cached in this class: the
 * adapter list and each adapter's logger are fetched on every call, and the only state is Name and
 * EntryLevel.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.Logging
{
    /// <summary>
    /// 多个<see cref="ILog"/>实现的请求转发日志，也实现了<see cref="ILogger"/>接口
    /// </summary>
    public sealed class Logger : ILogger
    {
        /// <summary>
        /// 日志名称
        /// </summary>
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        /// <summary>
        /// 入口日志级别，如果日志级别低于该值，则该日志会被忽略
        /// </summary>
        /// <summary>A logger of the given name writing through every adapter.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Logger(string name)
        {
            // Name is the lookup key on every call, and the private setter keeps it fixed. With
            // adapters derived from CachingLoggerAdapterBase, a null or empty name passes
            // construction but is rejected by GetLogger at the first call that passes the level
            // gate.
            Name = name;
        }

        /// <summary>
        /// Until it is set, this holds default(LogLevel), the enum's zero value. A change affects
        /// every later call at once, since each method rereads it through 当前是否启用.
        /// </summary>
        public LogLevel EntryLevel { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// 写入<see cref="LogLevel.Trace"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Trace<T>(T message)
        {
            // Returning here means a filtered call costs only the comparison, with no adapter
            // enumeration or logger lookup.
            if (!当前是否启用(LogLevel.Trace))
            {
                return;
            }

            // Select is lazy, so each adapter's GetLogger runs just before that adapter's write.
            // With an empty list nothing is written. An exception from one adapter's lookup or
            // write ends the loop, and later adapters never get the message.
            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                // The adapter's log can still drop the message by its own Trace setting, so both
                // gates must pass for output.
                log.Trace(message);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Trace"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Trace(string format, params object[] args)
        {
            // The body runs once: the return leaves when Trace is gated off, and otherwise the
            // break ends it after forwarding.
            while (true)
            {
                if (!当前是否启用(LogLevel.Trace))
                {
                    return;
                }

                // format and args go on as given. A format string that string.Format rejects fails
                // inside an adapter's log, not here.
                foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
                {
                    log.Trace(format, args);
                }
                // Without this break the message would be sent to every adapter again and again.
                break;
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Debug"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Debug<T>(T message)
        {
            // This is the same gate as Trace: Debug passes when its enum value is not below
            // EntryLevel.
            if (!当前是否启用(LogLevel.Debug))
            {
                return;
            }

            // The logger is looked up again for each adapter on each call; any caching is left to
            // the adapter.
            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Debug(message);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Debug"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Debug(string format, params object[] args)
        {
            if (!当前是否启用(LogLevel.Debug)) return;


            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Debug(format, args);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Info"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Info<T>(T message)
        {
            if (!当前是否启用(LogLevel.Info))
            {
                return;
            }

            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Info(message);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Info"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Info(string format, params object[] args)
        {
            // Single pass, as in the Trace format overload: return when Info is gated off, and
            // break after one round over the adapters.
            while (true)
            {
                if (!当前是否启用(LogLevel.Info))
                {
                    return;
                }

                foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
                {
                    log.Info(format, args);
                }
                break;
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Warn"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Warn<T>(T message)
        {
            // The T message is forwarded as is; any conversion to text is left to each adapter's
            // log.
            if (!当前是否启用(LogLevel.Warn)) return;


            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Warn(message);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Warn"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Warn(string format, params object[] args)
        {
            while (true)
            {
                // The return inside the loop leaves the method directly, skipping the break.
                if (!当前是否启用(LogLevel.Warn)) return;


                foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
                {
                    log.Warn(format, args);
                }
                break;
            }
        }
        
        /// <summary>
        /// 写入<see cref="LogLevel.Error"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Error<T>(T message)
        {
            // Error uses the same comparison as the lower levels; nothing lets it through when
            // EntryLevel is higher.
            if (!当前是否启用(LogLevel.Error)) return;


            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Error(message);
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
            // Single-pass loop, as in the other format overloads.
            while (true)
            {
                if (!当前是否启用(LogLevel.Error))
                {
                    return;
                }

                foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
                {
                    log.Error(format, args);
                }
                break;
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Error"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        /// <param name="exception">异常信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Error<T>(T message, Exception exception)
        {
            // The exception goes to every adapter alongside the message; a null exception is
            // forwarded unchanged.
            if (!当前是否启用(LogLevel.Error)) return;


            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Error(message, exception);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Error"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="exception">异常信息</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Error(string format, Exception exception, params object[] args)
        {
            if (!当前是否启用(LogLevel.Error)) return;


            // Passing format, exception, then args picks the log overload that takes the exception
            // separately from the format arguments.
            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Error(format, exception, args);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Fatal"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Fatal<T>(T message)
        {
            if (!当前是否启用(LogLevel.Fatal)) return;


            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Fatal(message);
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
            // This acts as an if: the body returns on its first pass, so it never repeats. When
            // Fatal passes the gate, the body is skipped and forwarding follows.
            while (!当前是否启用(LogLevel.Fatal))
            {
                return;
            }


            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Fatal(format, args);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Fatal"/>级别信息到日志
        /// </summary>
        /// <typeparam name="T">消息类</typeparam>
        /// <param name="message">消息对象</param>
        /// <param name="exception">异常信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Fatal<T>(T message, Exception exception)
        {
            if (!当前是否启用(LogLevel.Fatal)) return;


            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Fatal(message, exception);
            }
        }

        /// <summary>
        /// 写入<see cref="LogLevel.Fatal"/>级别信息到日志
        /// </summary>
        /// <param name="format">信息格式</param>
        /// <param name="exception">异常信息</param>
        /// <param name="args">数组</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public void Fatal(string format, Exception exception, params object[] args)
        {
            if (!当前是否启用(LogLevel.Fatal))
            {
                return;
            }

            // Adapters receive the call in the order GetLoggerAdapterList yields them.
            foreach (var log in LogManager.GetLoggerAdapterList().Select(a => a.GetLogger(Name)))
            {
                log.Fatal(format, exception, args);
            }
        }

        /// <summary>
        /// 当前日志是否启用
        /// </summary>
        /// <param name="level">日志<see cref="LogLevel"/></param>
        /// <returns>若启用则返回<c>true</c>，否则返回<c>false</c></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
private bool 当前是否启用(LogLevel level)
        {
            // This compares the enum's underlying numbers, so the result depends on LogLevel's
            // declared order. Equal values pass: with EntryLevel set to Error, an Error call goes
            // through, and any level whose value is smaller than Error's is dropped.
            return level >= EntryLevel;
        }
    }
}
