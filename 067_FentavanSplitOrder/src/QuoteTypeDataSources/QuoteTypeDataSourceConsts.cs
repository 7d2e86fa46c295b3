/*
 * Holds the Code length limit and the default sort text for QuoteTypeDataSource.
 */
namespace Fentavan.SplitOrder.QuoteTypeDataSources;

public static class QuoteTypeDataSourceConsts
{
    private const string DefaultSorting = "{0}Code asc";

    public const int CodeMaxLength = 30;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "QuoteTypeDataSource.Code asc".
        return string.Format(DefaultSorting, withEntityName ? "QuoteTypeDataSource." : string.Empty);
    }
}
