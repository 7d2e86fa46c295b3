/*
 * Limits the length of calendar month and day names, and builds the default sort, which orders by
 * Date ascending.
 */
namespace Fentavan.BasicSetup.Calendars
{
    public static class CalendarConsts
    {
        private const string DefaultSorting = "{0}Date asc";
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "Calendar.Date asc"; passing false gives "Date asc".
            return string.Format(DefaultSorting, withEntityName ? "Calendar." : string.Empty);
        }

        public const int MonthNameMaxLength = 10;

        public const int DayNameMaxLength = 20;
    }
}
