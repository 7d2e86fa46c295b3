/*
 * Gives transform contours a single 30-character OrderId limit and a default ascending OrderId
 * sort, prefixed with "CatalogProductOrderItemDetailTransformContour." when withEntityName is
 * true.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailTransformContours
{
    public static class CatalogProductOrderItemDetailTransformContourConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const Int32 OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailTransformContour." : string.Empty);
        }
    }
}
