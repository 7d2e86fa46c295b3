namespace Fentavan.Utility.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The start of the day (00:00:00).
        /// </summary>
        public static DateTime GetTodayStartTime(this DateTime dateTime)
        {
            return dateTime.Date;
        }

        /// <summary>
        /// The last second of the day (23:59:59).
        /// </summary>
        public static DateTime GetTodayEndTime(this DateTime dateTime)
        {
            return dateTime.Date.AddDays(1).AddSeconds(-1);
        }
    }
}
