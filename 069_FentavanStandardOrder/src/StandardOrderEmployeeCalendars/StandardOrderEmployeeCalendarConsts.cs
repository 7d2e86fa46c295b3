/*
 * Supplies employee calendars with a default ordering by CalendarId and limits of 100 for three
 * time period fields.
 */
namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    public static class StandardOrderEmployeeCalendarConsts
    {
        private const string DefaultSorting = "{0}CalendarId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderEmployeeCalendar." : string.Empty);
        }

        public const int MorningTimePeriodMaxLength = 100;
        public const int AfternoonTimePeriodMaxLength = 100;
        public const int EveningTimePeriodMaxLength = 100;
        /// <summary>
        /// BulkCopyTimeout is not a length limit, unlike the other constants in this class.
        /// </summary>
        public const int BulkCopyTimeout = 300;
    }
}
