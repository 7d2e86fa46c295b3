/*
 * Provides an injectable singleton whose indexer takes a given time, or the current local time
 * when none is given, moves it forward by eight hours and normalizes it with the ABP clock.
 * Extension methods relabel a DateTime as UTC.
 */
using System;

using Volo.Abp.DependencyInjection;
using Volo.Abp.Timing;


namespace Fentavan.IShare.Client.Core.Extensions.DateTimeConvert
{
	public class DateTimeConvert : IDateTimeConvert, ISingletonDependency
	{
		private readonly IClock _clock;

		public DateTime? this[DateTime? ToDateTime]
		{
			get
			{
				return _clock.Normalize((ToDateTime.HasValue ? ToDateTime.Value.AddHours(8.0) : DateTime.Now.AddHours(8.0)));
			}
		}

		public DateTimeConvert(IClock clock)
		{
			_clock = clock;
		}
	}
	/// <summary>
	/// 转UTC时间
	/// </summary>
	public static class DateTimeExtensions
	{
		/// <summary>
		/// 转UTC时间
		/// </summary>
		/// <param name="dateTime"></param>
		/// <returns></returns>
		public static DateTime? ToServeUTC(this DateTime? dateTime)
		{
			if (!dateTime.HasValue)
			{
				return null;
			}

			// Only the Kind changes and the clock value stays the same, so 10:00 Local becomes
			// 10:00 UTC.
			return DateTime.SpecifyKind(dateTime.Value, DateTimeKind.Utc);
		}
		/// <summary>
		/// 转UTC时间
		/// </summary>
		/// <param name="dateTime"></param>
		/// <returns></returns>
		public static DateTime ToServeUTC(this DateTime dateTime)
		{
			return DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
		}
	}
}
