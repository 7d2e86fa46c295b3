/*
 * Turns a DateTime into text with three custom patterns on a 24-hour clock: date and time to the
 * second, date only, and a stamp with no separators.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class DateTimeExtensions
    {
        public static string DateTimeFormat(this DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string DateTimeToLongDateString(this DateTime time)
        {
            return time.ToString("yyyy-MM-dd");
        }

        public static string DateTimeToShortDateFormat(this DateTime time)
        {
            // Gives 14 digits in fixed order: four for the year, then two each for month, day,
            // hour, minute and second.
            return time.ToString("yyyyMMddHHmmss");
        }
    }
}
