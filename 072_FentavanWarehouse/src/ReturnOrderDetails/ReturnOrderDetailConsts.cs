/*
 * Maximum lengths for return-order detail fields, and a default sort by Cnt. The sort is prefixed
 * "ReturnOrderDetail." only when withEntityName is true.
 */
namespace Fentavan.Warehouse.ReturnOrderDetails;

public static class ReturnOrderDetailConsts
{
    private const string DefaultSorting = "{0}Cnt asc";

    public const int ItemCodeMaxLength = 100;

    public const int ItemNameMaxLength = 150;

    public const int MaterialNumberMaxLength = 30;

    /// <summary>
    /// This is 30, the same as ReturnOrderConsts.ReturnOrderNoMaxLength, so one number fits both
    /// classes.
    /// </summary>
    public const int ReturnOrderNoMaxLength = 30;

    public const int SpecificationsMaxLength = 150;

    public const int UnitMaxLength = 100;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "ReturnOrderDetail." : string.Empty);
    }
}
