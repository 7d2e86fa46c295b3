/*
 * Sets length limits for order slot fields and a default ascending sort on EndPointFromLength,
 * which has no length constant here. GrooveORTYPE and GrooveSurface are each capped at two
 * characters.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderSlots
{
    public static class CatalogProductOrderSlotConsts
    {
        private const string DefaultSorting = "{0}EndPointFromLength asc";

        public const Int32 GrooveORTYPEMaxLength = 2;

        public const Int32 GrooveSurfaceMaxLength = 2;

        public const Int32 GroovingCodeMaxLength = 50;

        public const Int32 Info1MaxLength = 50;

        public const Int32 Info2MaxLength = 50;

        public const Int32 OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderSlot." : string.Empty);
        }
    }
}
