/*
 * Supplies the default sort for quote statuses, SalesOrderId ascending, optionally prefixed with
 * "SalesOrderQuoteStatus." for entity-qualified queries.
 */
namespace Fentavan.SalesOrder.SalesOrderQuoteStatuses
{
    public static class SalesOrderQuoteStatusConsts
    {
        private const string DefaultSorting = "{0}SalesOrderId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderQuoteStatus." : string.Empty);
        }
    }
}
