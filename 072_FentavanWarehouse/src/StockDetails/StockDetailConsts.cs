/*
 * Maximum lengths for stock-detail fields, and a default sort by ItemCode. The sort is prefixed
 * "StockDetail." when withEntityName is true; a batch allows 30 characters.
 */
namespace Fentavan.Warehouse.StockDetails;

public static class StockDetailConsts
{
    private const string DefaultSorting = "{0}ItemCode asc";

    public const int ItemCodeMaxLength = 100;

    public const int ItemNameMaxLength = 150;

    public const int BatchMaxLength = 30;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "StockDetail." : string.Empty);
    }
}
