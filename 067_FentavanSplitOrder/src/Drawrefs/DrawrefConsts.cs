/*
 * Sets length limits for drawing reference fields and sorts ascending on OrderId. PartTyp and
 * PARTS_TYP are separate constants that share the value 80, and DrawName allows 254.
 */
using System;

namespace Fentavan.SplitOrder.Drawrefs
{
    public static class DrawrefConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 DrawNameMaxLength = 254;

        public const Int32 DrawTypMaxLength = 16;

        public const Int32 PartTypMaxLength = 80;

        public const Int32 PARTS_TYPMaxLength = 80;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Drawref." : string.Empty);
        }
    }
}
