using System;
using System.Threading.Tasks;
namespace Fentavan.BasicSetup.Calendars
{
    /// <summary>
    /// Calendar date lookup from a start time and a day count.
    /// </summary>
    public interface ICalendarFinder
    {
        /// <summary>
        /// 日历时间 - 根据指定时间主键
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        Task<DateTime> GetCurrentCalendarDate(DateTime dateTime, int days);
    }
}
