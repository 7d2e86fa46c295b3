/*
 * Holds only the default sort for file transfer details: TargetPath ascending, with an optional
 * entity prefix.
 */
namespace Fentavan.ProductionScheduling.FileTransferDetails
{
    public static class FileTransferDetailConsts
    {
        private const string DefaultSorting = "{0}TargetPath asc";

        /// <summary>
        /// True gives "FileTransferDetail.TargetPath asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FileTransferDetail." : string.Empty);
        }
    }
}
