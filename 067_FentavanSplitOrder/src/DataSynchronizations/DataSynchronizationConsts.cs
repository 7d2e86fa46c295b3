/*
 * Sets length limits for data synchronization settings and sorts ascending on DSName. DSName is
 * capped at 30, while the server, database, user name, password and IP address fields allow 100
 * each.
 */
using System;

namespace Fentavan.SplitOrder.DataSynchronizations
{
    public static class DataSynchronizationConsts
    {
        private const string DefaultSorting = "{0}DSName asc";

        public const Int32 DSNameMaxLength = 30;

        public const Int32 ServerNameMaxLength = 100;

        public const Int32 DataBaseMaxLength = 100;

        public const Int32 UserNameMaxLength = 100;

        public const Int32 PasswordMaxLength = 100;

        public const Int32 IpAddressMaxLength = 100;

        public const Int32 CreatorMaxLength = 256;

        public const Int32 PublishVersionNameMaxLength = 255;

        /// <summary>
        /// Passing true returns "DataSynchronization.DSName asc" and passing false returns "DSName
        /// asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "DataSynchronization." : string.Empty);
        }
    }
}
