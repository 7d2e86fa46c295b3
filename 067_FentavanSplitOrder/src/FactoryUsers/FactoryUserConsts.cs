/*
 * Caps UserName and Email at 256 and Name at 64, and sorts ascending on UserName, as
 * "FactoryUser.UserName asc" when withEntityName is true.
 */
using System;

namespace Fentavan.SplitOrder.FactoryUsers
{
    public static class FactoryUserConsts
    {
        private const string DefaultSorting = "{0}UserName asc";

        public const Int32 UserNameMaxLength = 256;

        public const Int32 NameMaxLength = 64;

        public const Int32 EmailMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FactoryUser." : string.Empty);
        }
    }
}
