/*
 * Sets length limits for hole fields and sorts ascending on OrderId. ORTYPE allows two characters,
 * the same as GrooveORTYPE on order slots, and the name and info fields allow 50.
 */
using System;

namespace Fentavan.SplitOrder.Holes
{
    public static class HoleConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 Name1MaxLength = 50;

        public const Int32 WgNameMaxLength = 50;

        public const Int32 ORTYPEMaxLength = 2;

        public const Int32 Info1MaxLength = 50;

        public const Int32 Info2MaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Hole." : string.Empty);
        }
    }
}
