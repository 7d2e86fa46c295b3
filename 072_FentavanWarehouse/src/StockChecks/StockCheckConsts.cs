/*
 * Maximum lengths for stock-check fields, and a default sort by StockCheckCode. The sort is
 * "StockCheck.StockCheckCode asc" with the entity name and "StockCheckCode asc" without it.
 */
namespace Fentavan.Warehouse.StockChecks;

public static class StockCheckConsts
{
    private const string DefaultSorting = "{0}StockCheckCode asc";

    public const int StockCheckCodeMaxLength = 30;

    /// <summary>
    /// This is 256, the width that Creator fields use in several other classes.
    /// </summary>
    public const int StockCheckHandlerMaxLength = 256;

    public const int WarehouseCodeMaxLength = 100;

    public const int StockMouthMaxLength = 100;

    public const int WarehouseNameMaxLength = 100;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "StockCheck." : string.Empty);
    }
}
