/*
 * Holds length limits for ProductionSolutionOrder fields and the default sort text, which orders
 * by OrderName ascending.
 */
namespace Fentavan.SplitOrder.ProductionSolutionOrders;

public static class ProductionSolutionOrderConsts
{
    private const string DefaultSorting = "{0}OrderName asc";

    /// <summary>
    /// The OrderName limit of 30 equals OrderItemConsts.OrderNameMaxLength.
    /// </summary>
    public const int OrderNameMaxLength = 30;

    public const int OrderSolutionNoMaxLength = 100;

    public const int FactoryCodeMaxLength = 20;

    public const int SolutionOrderColour1MaxLength = 180;

    public const int SolutionConfigCodeMaxLength = 40;

    public const int SingleMaxLength = 20;

    /// <summary>
    /// The WSCode limit of 50 equals WorkShopConsts.WSCodeMaxLength.
    /// </summary>
    public const int WSCodeMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "ProductionSolutionOrder.OrderName asc".
        return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionOrder." : string.Empty);
    }
}
