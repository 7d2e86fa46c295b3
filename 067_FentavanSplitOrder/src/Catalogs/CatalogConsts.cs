/*
 * Caps CatalogName and TreeNode at 100 characters each and sorts ascending on CatalogName, adding
 * the "Catalog." prefix when withEntityName is true.
 */
using System;

namespace Fentavan.SplitOrder.Catalogs
{
    public static class CatalogConsts
    {
        private const string DefaultSorting = "{0}CatalogName asc";

        public const Int32 CatalogNameMaxLength = 100;

        public const Int32 TreeNodeMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Catalog." : string.Empty);
        }
    }
}
