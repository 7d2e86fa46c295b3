/*
 * Order id and barcode length limits for item detail data sources, with OrderId ascending as the
 * default sort.
 */
namespace Fentavan.ProductionScheduling.ItemDetailDataSources
{
    public static class ItemDetailDataSourceConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int BarcodeMaxLength = 50;

        /// <summary>
        /// True gives "ItemDetailDataSource.OrderId asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailDataSource." : string.Empty);
        }
    }
}
