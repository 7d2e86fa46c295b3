/*
 * Holds length limits for interface platform log fields and builds the default sort clause, which
 * puts the newest entries first.
 */
namespace Fentavan.EventHubs.InterfacePlatformLogs
{
    public static class InterfacePlatformLogConsts
    {
        private const string DefaultSorting = "{0}CreationTime desc";
        public const int KeyMaxLength = 256;
        public const int ExceptionMsgMaxLength = 4000;
        public const int UrlMaxLength = 1000;
        public const int InterfaceNameMaxLength = 255;
        public const int CorrelationIdMaxLength = 450;

        /// <summary>
        /// Passing true gives "InterfacePlatformLog.CreationTime desc"; passing false gives
        /// "CreationTime desc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "InterfacePlatformLog." : string.Empty);
        }
    }
}
