/*
 * Maximum string lengths for order log entries, with a default sort ascending by
 * AutomaticImportXmlStatus. FileName here allows 50 characters, while the import log's FileName
 * allows 1024.
 */
namespace Fentavan.EngineeringOrder.StandardOrderOrderLogs
{
    public static class StandardOrderOrderLogConsts
    {
        private const string DefaultSorting = "{0}AutomaticImportXmlStatus asc";
        public const int DataBaseNameMaxLength = 50;
        public const int ExceptionMsgMaxLength = 200;
        public const int FileNameMaxLength = 50;
        public const int HandlerMaxLength = 30;
        public const int IPAddressMaxLength = 50;
        public const int OrderCodeMaxLength = 30;
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderOrderLog.AutomaticImportXmlStatus asc, and passing
            // false yields that field name with no prefix.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderOrderLog." : string.Empty);
        }

    }
}
