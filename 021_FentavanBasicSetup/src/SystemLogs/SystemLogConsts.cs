/*
 * Limits the display name, order id and handler of system log entries, and builds a default sort
 * by DisplayName ascending.
 */
namespace Fentavan.BasicSetup.SystemLogs
{
    public static class SystemLogConsts
    {
        private const string DefaultSorting = "{0}DisplayName asc";

        public const int DisplayNameMaxLength = 255;

        public const int OrderIdMaxLength = 100;

        public const int HandlerMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "SystemLog.DisplayName asc".
            return string.Format(DefaultSorting, withEntityName ? "SystemLog." : string.Empty);
        }
    }
}
