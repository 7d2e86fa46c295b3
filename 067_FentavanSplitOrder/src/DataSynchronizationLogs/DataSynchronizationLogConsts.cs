/*
 * Caps the synchronization log's server and database names at 100 and Handler at 256. It sorts
 * ascending on ServerName, as "DataSynchronizationLog.ServerName asc" when withEntityName is true.
 */
using System;

namespace Fentavan.SplitOrder.DataSynchronizationLogs
{
    public static class DataSynchronizationLogConsts
    {
        private const string DefaultSorting = "{0}ServerName asc";

        public const Int32 ServerNameMaxLength = 100;

        public const Int32 DataBaseMaxLength = 100;

        public const Int32 HandlerMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DataSynchronizationLog." : string.Empty);
        }
    }
}
