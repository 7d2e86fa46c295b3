/*
 * Holds the OrderId length limit and the default sort text for OrderQuoteTypeDataSource.
 */
namespace Fentavan.SplitOrder.OrderQuoteTypeDataSources;

public static class OrderQuoteTypeDataSourceConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMaxLength = 30;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderQuoteTypeDataSource.OrderId asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderQuoteTypeDataSource." : string.Empty);
    }
}
