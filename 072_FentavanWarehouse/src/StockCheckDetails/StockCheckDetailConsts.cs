/*
 * Maximum lengths for stock-check detail fields, and a default sort by StockCheckCode. The sort is
 * prefixed "StockCheckDetail." when withEntityName is true.
 */
namespace Fentavan.Warehouse.StockCheckDetails;

public static class StockCheckDetailConsts
{
    private const string DefaultSorting = "{0}StockCheckCode asc";

    /// <summary>
    /// This is 30, matching StockCheckConsts, so one check code fits both classes.
    /// </summary>
    public const int StockCheckCodeMaxLength = 30;

    public const int ItemCodeMaxLength = 100;

    public const int ItemNameMaxLength = 150;

    public const int ItemTypeDescMaxLength = 100;

    public const int ReasonMaxLength = 100;

    public const int ProcessingSchemeMaxLength = 100;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "StockCheckDetail." : string.Empty);
    }
}
