/*
 * Provides calendars with a default ordering by D and length limits for the day name, the month
 * name and three time period fields.
 */
namespace Fentavan.StandardOrder.StandardOrderCalendars
{
    public static class StandardOrderCalendarConsts
    {
        private const string DefaultSorting = "{0}D asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "StandardOrderCalendar.D asc" and false yields "D asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderCalendar." : string.Empty);
        }

        public const int DayNameMaxLength = 20;
        public const int MonthNameMaxLength = 10;
        public const int MorningTimePeriodMaxLength = 100;
        public const int AfternoonTimePeriodMaxLength = 100;
        public const int EveningTimePeriodMaxLength = 100;
    }
}
