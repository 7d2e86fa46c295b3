/*
 * Length limits for file transfer log fields, including a 3000-character exception message, with
 * PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.FileTransferLogs
{
    public static class FileTransferLogConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int TranserExceptionMsgMaxLength = 3000;
        public const int UserNameMaxLength = 256;

        /// <summary>
        /// True gives "FileTransferLog.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FileTransferLog." : string.Empty);
        }
    }
}
