/*
 * Length limits for a queued file transfer's plan number and release handler, with PlanNo
 * ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.FileTransferQueues
{
    public static class FileTransferQueueConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int ReleaseHandlerMaxLength = 256;

        /// <summary>
        /// True gives "FileTransferQueue.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FileTransferQueue." : string.Empty);
        }
    }
}
