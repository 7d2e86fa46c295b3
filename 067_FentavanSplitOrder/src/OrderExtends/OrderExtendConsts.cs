/*
 * Holds length limits for OrderExtend text fields and the default sort text, which orders by
 * MatColour1 ascending.
 */
namespace Fentavan.SplitOrder.OrderExtends;

public static class OrderExtendConsts
{
    private const string DefaultSorting = "{0}MatColour1 asc";

    /// <summary>
    /// The five MatColour limits and the two EdgeColour limits all share the value 100, but each is
    /// a separate constant.
    /// </summary>
    public const int MatColour1MaxLength = 100;

    public const int MatColour2MaxLength = 100;

    public const int MatColour3MaxLength = 100;

    public const int MatColour4MaxLength = 100;

    public const int MatColour5MaxLength = 100;

    public const int EdgeColour1MaxLength = 100;

    public const int EdgeColour2MaxLength = 100;

    public const int OrderIdMaxLength = 30;

    public const int InfoMaxLength = 500;

    public const int OrderNumberMaxLength = 80;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderExtend.MatColour1 asc"; false yields "MatColour1 asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderExtend." : string.Empty);
    }
}
