/*
 * Filters log calls by a threshold level and forwards those that pass to every registered adapter.
 * Each call first compares its level with EntryLevel through IsEnabledFor and returns at once when
 * below it. Otherwise it asks each entry in LogManager.Adapters for a logger under this instance's
 * Name and hands the message on unchanged. The threshold is read from the "Logging:LogLevel" app
 * setting when the logger is built and can be changed later through EntryLevel. Message formatting
 * and exception output are left to the adapter loggers.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Configuration;
using Fentavan.Utility.Extensions;

namespace Fentavan.Utility.Logging
{
    /// <summary>
    /// Instances are created only inside this assembly, since the constructor is internal.
    /// </summary>
    public sealed class Logger : ILogger
    {
        #region Fields

        private string name;
        private LogLevel entryLevel;

        #endregion

        #region Constructor

        #region Logger(string name)

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Logger(string name)
        {
             Name = name;

            // レベルを初期化する
            EntryLevel = ConfigurationManager.AppSettings.Get("Logging:LogLevel").CastTo(LogLevel.Off);

        }

        #endregion

        #endregion

        #region Properties

        #region string Name

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return name; }
            // Name is set only by the constructor and is the key every adapter receives in
            // GetLogger, so all adapter loggers for this instance share it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { this.name = value; }
        }

        #endregion

        #region LogLevel EntryLevel

        public LogLevel EntryLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return entryLevel;}
            // Reassigning the threshold takes effect on the next call of any method here, since
            // each one rereads EntryLevel through IsEnabledFor.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{entryLevel = value;}
        }

        #endregion

        #endregion

        #region Methods

        #region Trace

        #region Trace 

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Trace<T>(T message)
        {
            // Checking before the loop keeps a disabled call from touching the adapters at all.
            if (!IsEnabledFor(LogLevel.Trace))
            {
                return;
            }

            // The Select is lazy, so each adapter is asked for its logger anew on every call, and
            // adapters registered after construction are still included.
            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Trace(message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Trace(string format, params object[] args)
        {
            if (!IsEnabledFor(LogLevel.Trace))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                // Format and args are passed through unformatted; each adapter's logger does its
                // own formatting.
                logger.Trace(format, args);
            }
        }

        #endregion

        #endregion

        #region Debug

        #region Debug

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Debug<T>(T message)
        {
            if (!IsEnabledFor(LogLevel.Debug))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Debug(message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Debug(string format, params object[] args)
        {
            if (!IsEnabledFor(LogLevel.Debug))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Debug(format, args);
            }
        }
        #endregion

        #endregion

        #region Info

        #region Info  

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Info<T>(T message)
        {

            if (!IsEnabledFor(LogLevel.Info))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Info(message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Info(string format, params object[] args)
        {
            if (!IsEnabledFor(LogLevel.Info))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Info(format, args);
            }
        }

        #endregion

        #endregion

        #region Warn

        #region Warn

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Warn<T>(T message)
        {

            if (!IsEnabledFor(LogLevel.Warn))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Warn(message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Warn(string format, params object[] args)
        {
            if (!IsEnabledFor(LogLevel.Warn))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Warn(format, args);
            }
        }

        #endregion

        #endregion

        #region Error

        #region Error

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Error<T>(T message)
        {

            if (!IsEnabledFor(LogLevel.Error))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Error(message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Error(string format, params object[] args)
        {
            if (!IsEnabledFor(LogLevel.Error))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Error(format, args);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Error<T>(T message, Exception exception)
        {
            if (!IsEnabledFor(LogLevel.Error))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                // The exception travels alongside the message, so each adapter decides how to
                // render it.
                logger.Error(message, exception);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Error(string format, Exception exception, params object[] args)
        {

            if (!IsEnabledFor(LogLevel.Error))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                // The exception comes before args in this signature so that the params array can
                // stay last.
                logger.Error(format, exception, args);
            }
        }

        #endregion

        #endregion

        #region Fatal

        #region Fatal   

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Fatal<T>(T message)
        {

            if (!IsEnabledFor(LogLevel.Fatal))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Fatal(message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Fatal(string format, params object[] args)
        {
            if (!IsEnabledFor(LogLevel.Fatal))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Fatal(format, args);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Fatal<T>(T message, Exception exception)
        {

            if (!IsEnabledFor(LogLevel.Fatal))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Fatal(message, exception);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Fatal(string format, Exception exception, params object[] args)
        {

            if (!IsEnabledFor(LogLevel.Fatal))
            {
                return;
            }

            foreach (var logger in LogManager.Adapters.Select(_ => _.GetLogger(Name)))
            {
                logger.Fatal(format, exception, args);
            }
        }

        #endregion 

        #endregion     

        #region private bool IsEnabledFor(LogLevel level)

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsEnabledFor(LogLevel level)
        {
            // A call passes when its level is at or above EntryLevel in the LogLevel enum's
            // numeric order, so that order alone decides which levels reach the adapters.
            return level >= EntryLevel;
        }

        #endregion

        #endregion
    }
}
