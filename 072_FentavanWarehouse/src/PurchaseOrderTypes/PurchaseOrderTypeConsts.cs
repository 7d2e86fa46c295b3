/*
 * Maximum lengths for the PurchaseOrderType description (150) and type name (30). The default sort
 * is by Description, with the "PurchaseOrderType." prefix on request.
 */
namespace Fentavan.Warehouse.PurchaseOrderTypes
{
    public static class PurchaseOrderTypeConsts
    {
        private const string DefaultSorting = "{0}Description asc";

        public const int DescriptionMaxLength = 150;

        public const int TypeNameMaxLength = 30;

  

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PurchaseOrderType." : string.Empty);
        }
    }
}
