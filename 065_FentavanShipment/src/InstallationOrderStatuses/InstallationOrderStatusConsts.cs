/*
 * Holds the length limits for installation order status records: the order numbers plus one
 * 256-character handler field per installation stage. It also sorts by InstallationOrderNo
 * ascending by default.
 */
namespace Fentavan.Shipment.InstallationOrderStatuses
{
    public static class InstallationOrderStatusConsts
    {
        private const string DefaultSorting = "{0}InstallationOrderNo asc";

        public const int InstallationOrderNoMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// The ten handler limits are named after the ten InstallationPackageStatus members.
        /// InstallationStatus.FinallyInstallAcceptComplete has no matching handler constant.
        /// </summary>
        public const int NotStartedHandlerMaxLength = 256;
        public const int InProgressHandlerMaxLength = 256;
        public const int ExceptionHandlerMaxLength = 256;
        public const int CompletedHandlerMaxLength = 256;
        public const int AcceptedHandlerMaxLength = 256;
        public const int UnacceptedHandlerMaxLength = 256;
        public const int ExceptionSolvedHandlerMaxLength = 256;
        public const int ExceptionHistoryHandlerMaxLength = 256;
        public const int UnacceptedSolvedHandlerMaxLength = 256;
        public const int UnacceptedHistoryHandlerMaxLength = 256;


        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "InstallationOrderStatus.InstallationOrderNo asc".
            return string.Format(DefaultSorting, withEntityName ? "InstallationOrderStatus." : string.Empty);
        }
    }
}
