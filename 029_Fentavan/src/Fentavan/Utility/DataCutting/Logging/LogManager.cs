using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.Utility.DataCutting.Logging
{
	/// <summary>
	/// Provides the ability to get a logger based on a passed name.
	/// </summary>
	public static class LogManager
	{
		#region Fields

		private static readonly ConcurrentDictionary<string, Logger> __loggers;
		private static readonly object __loggerAdaptersLock;
		private static ICollection<ILoggerAdapter> __loggerAdapters;

		#endregion

		#region Constructor

		static LogManager()
		{
			// The lock object is created before the list, so it exists before any adapter call can
			// run.
			__loggerAdaptersLock = new object();
			__loggers = new ConcurrentDictionary<string, Logger>();
			LoggerAdapters = new List<ILoggerAdapter>();
		}
		#endregion

		#region Properties

		internal static ICollection<ILoggerAdapter> LoggerAdapters
		{
			get { return __loggerAdapters; }
			private set { __loggerAdapters = value; }
		}

		#endregion

		#region Public Methods

		/// <summary>The adapters the loggers write through.</summary>
		public static ICollection<ILoggerAdapter> GetLoggerAdapterList()
		{
			return LoggerAdapters;
		}

		/// <summary>
		/// Adds a logger adapter to the application, the adapter will receive future
		/// logging events.
		///</summary>
		/// <param name="adapter">The adapter to add to the logging system.</param>
		public static void AddLoggerAdapter(ILoggerAdapter adapter)
		{
			// Every read or change of the adapter list must take this lock, because the List
			// behind it is not thread-safe.
			lock (__loggerAdaptersLock)
			{
				// Membership is by reference equality, so the same adapter object is never added
				// twice, though two equal but distinct objects both are.
				if (LoggerAdapters.Any(a => a == adapter))
					return;
				LoggerAdapters.Add(adapter);
			}
		}

		/// <summary>
		/// Removes a logger adapter from the application, the adapter will no longer
		/// receive future logging events.
		///</summary>
		/// <param name="adapter">The adapter to remove from the logging system.</param>
		public static void RemoveLoggerAdapter(ILoggerAdapter adapter)
		{
			lock (__loggerAdaptersLock)
			{
				// Removing an adapter that was never added simply does nothing.
				if (LoggerAdapters.All(a => a != adapter))
					return;
				LoggerAdapters.Remove(adapter);
			}
		}

		/// <summary>
		/// Gets a logger based on a name. If the named logger already exists then that
		/// logger instance is returned, otherwise a new logger is created using the
		/// value for <paramref name="name"/>. Typically, a value is passed that corresponds
		/// to the full name of either the type in which the logging calls are being done 
		/// or the name of the currently executing method.
		/// </summary>
		/// <param name="name">The name of the logger to get.</param>
		/// <returns>The newly created logger instance.</returns>
		public static Logger GetLogger(string name)
		{
			name.CheckNotNullOrEmpty("dW5NYW1l");
			// Check, then create, then store is not atomic: two threads asking for a new name at
			// once can each build a Logger, and the later store replaces the earlier, so callers
			// may briefly hold different instances for one name.
			if (__loggers.TryGetValue(name, out var value))
				return value;
			var logger = new Logger(name);
			__loggers[name] = logger;
			return logger;
		}

		/// <summary>
		/// Gets a logger based on a type. The name for the logger will be the value of T.FullName.
		/// </summary>
		/// <param name="type">The name of the type in which the logger is being used.</param>
		/// <returns>The newly created logger instance.</returns>
		public static Logger GetLogger(Type type)
		{
			type.CheckNotNull("dHlwZQ");
			// FullName can be null for some types, such as generic parameters, and
			// GetLogger(string) then rejects it.
			return GetLogger(type.FullName);
		}

		#endregion
	}
}
