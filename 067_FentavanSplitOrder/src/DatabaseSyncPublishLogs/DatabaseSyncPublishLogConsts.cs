/*
 * Caps Downloader at 256 and PublishVersionName at 255, the same values as those fields in
 * DatabaseSyncPublishConsts, and sorts ascending on Downloader.
 */
using System;

namespace Fentavan.SplitOrder.DatabaseSyncPublishLogs
{
    public static class DatabaseSyncPublishLogConsts
    {
        private const string DefaultSorting = "{0}Downloader asc";

        public const Int32 DownloaderMaxLength = 256;

        public const Int32 PublishVersionNameMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DatabaseSyncPublishLog." : string.Empty);
        }
    }
}
