/*
 * Source and target paths are each limited to 500 characters, and the default sort is SourcePath
 * ascending.
 */
namespace Fentavan.ProductionScheduling.FileTransfers
{
    public static class FileTransferConsts
    {
        private const string DefaultSorting = "{0}SourcePath asc";

        public const int SourcePathMaxLength = 500;
        public const int TargetPathMaxLength = 500;

        /// <summary>
        /// True gives "FileTransfer.SourcePath asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FileTransfer." : string.Empty);
        }
    }
}
