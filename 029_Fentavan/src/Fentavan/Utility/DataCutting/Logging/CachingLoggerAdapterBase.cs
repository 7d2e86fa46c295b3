/*
 * Hands out one ILog per name, built by the subclass's CreateLogger on the first request and taken
 * from the cache afterwards. Both GetLogger overloads check their argument and then go through
 * GetLoggerInternal. ClearLoggerCache empties the shared dictionary, so the next request for any
 * name builds a new logger.
 */
using Fentavan.Utility.DataCutting.Extensions;
using Fentavan.Utility.DataCutting.Properties;
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.Logging
{
    /// <summary>
    /// 带缓存的日志适配器基类
    /// </summary>
    public abstract class CachingLoggerAdapterBase : ILoggerAdapter
    {
        /// <summary>
        /// Keys use the default string comparer, which is ordinal and case-sensitive, so "App" and
        /// "app" get separate loggers.
        /// </summary>
        private readonly ConcurrentDictionary<string, ILog> _loggers = new ConcurrentDictionary<string, ILog>();

        /// <summary>
        /// 根据类型得到<see cref="ILog"/>静态实例
        /// </summary>
        /// <param name="type">Type类型</param>
        /// <returns><see cref="ILog"/>日志</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public ILog GetLogger(Type type)
        {
            type.CheckNotNull(nameof(type));
            // The full name is the key, so GetLogger(typeof(Foo)) and GetLogger("Ns.Foo") share
            // one cached instance.
            return GetLoggerInternal(type.FullName);
        }
        
        /// <summary>
        /// 根据名称得到<see cref="ILog"/>静态实例
        /// </summary>
        /// <param name="name">日志名称</param>
        /// <returns><see cref="ILog"/>日志</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public ILog GetLogger(string name)
        {
            name.CheckNotNullOrEmpty(nameof(name));
            return GetLoggerInternal(name);
        }

        /// <summary>
        /// 创建新的日志
        /// </summary>
        /// <param name="name">日志名</param>
        /// <returns>日志<see cref="ILog"/></returns>
        protected abstract ILog CreateLogger(string name);

        /// <summary>
        /// 清除日志缓存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
protected virtual void ClearLoggerCache()
        {
            // Callers keep the instances they already hold; only later lookups call CreateLogger
            // again.
            this._loggers.Clear();
        }

        /// <summary>
        /// 获取日志
        /// </summary>
        /// <param name="name">日志名称</param>
        /// <returns>日志<see cref="ILog"/></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
private  ILog GetLoggerInternal(string name)
        {
            ILog log;
            // Lookup and store are separate steps, so two threads that miss together may each call
            // CreateLogger; the later store replaces the earlier one in the cache.
            if (this._loggers.TryGetValue(name, out log))
            {
                return log;
            }
            log = this.CreateLogger(name);
            if (log == null)
            {
                // Nothing is cached on a null result, so every later request for this name calls
                // CreateLogger again and throws again.
                throw new NotSupportedException(
                    Resources.GetLoggerNameIsNotSupported.FormatWith(name, GetType().FullName));
            }
            this._loggers[name] = log;

            return log;
        }
    }
}
