/*
 * Sets length limits for database sync publish records and sorts ascending on PublishType, which
 * has no length constant here. SlaveDsName allows 500 against 100 for DsName. IpAddress is 50 here
 * but 100 in DataSynchronizationConsts.
 */
using System;

namespace Fentavan.SplitOrder.DatabaseSyncPublishes
{
    public static class DatabaseSyncPublishConsts
    {
        private const string DefaultSorting = "{0}PublishType asc";

        public const Int32 PublisherMaxLength = 256;

        public const Int32 IXDataTypeMaxLength = 64;

        public const Int32 DatabaseNameMaxLength = 100;

        public const Int32 ServerNameMaxLength = 100;

        public const Int32 PublishContentMaxLength = 1000;

        public const Int32 DsNameMaxLength = 100;

        public const Int32 IpAddressMaxLength = 50;

        public const Int32 PublishVersionNameMaxLength = 255;

        public const Int32 DownloaderMaxLength = 256;

        public const Int32 SlaveDsNameMaxLength = 500;

        /// <summary>
        /// Passing true returns "DatabaseSyncPublish.PublishType asc" and passing false returns
        /// "PublishType asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DatabaseSyncPublish." : string.Empty);
        }
    }
}
