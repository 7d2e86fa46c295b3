/*
 * Sets length limits for import order log fields and builds the log's default sort.
 */
using System;

namespace Fentavan.SplitOrder.ImportOrderLogs
{
    public static class ImportOrderLogConsts
    {
        /// <summary>
        /// Unlike every other class in this set, this sort is descending, so larger ImportStartTime
        /// values come first.
        /// </summary>
        private const string DefaultSorting = "{0}ImportStartTime desc";

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 IpAddressMaxLength = 30;

        public const Int32 HandlerMaxLength = 32;

        public const Int32 FileNameMaxLength = 1024;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ImportOrderLog." : string.Empty);
        }
    }
}
