/*
 * A 30-character order id limit for order item detail data sources, with OrderId ascending as the
 * default sort.
 */
namespace Fentavan.ProductionScheduling.OrderItemDetailDatasources
{
    public static class OrderItemDetailDatasourceConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;

        /// <summary>
        /// True gives "OrderItemDetailDatasource.OrderId asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OrderItemDetailDatasource." : string.Empty);
        }
    }
}
