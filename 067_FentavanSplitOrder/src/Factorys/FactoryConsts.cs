/*
 * Sets the allowed FCode length range for factories and sorts ascending on FCode.
 */
using System;

namespace Fentavan.SplitOrder.Factorys
{
    public static class FactoryConsts
    {
        private const string DefaultSorting = "{0}FCode asc";

        /// <summary>
        /// FCode has both a lower and an upper bound, 1 to 20, so an empty code falls below the
        /// minimum.
        /// </summary>
        public const Int32 FCodeMinLength = 1;

        public const Int32 FCodeMaxLength = 20;

        public const Int32 FNameMaxLength = 150;

        public const Int32 FactoryWaterNumberMaxLength = 2;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Factory." : string.Empty);
        }
    }
}
