/*
 * Maximum lengths for stock-log fields, and a default sort by StockId. GetDefaultSorting(true)
 * gives "StockLog.StockId asc", and false gives "StockId asc".
 */
namespace Fentavan.Warehouse.StockLogs;

public static class StockLogConsts
{
    private const string DefaultSorting = "{0}StockId asc";

    public const int ItemCodeMaxLength = 100;

    public const int ItemNameMaxLength = 150;

    public const int OrderIdMaxLength = 30;

    public const int StockHandlerMaxLength = 256;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "StockLog." : string.Empty);
    }
}
