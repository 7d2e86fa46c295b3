/*
 * Holds the OrderId and OPCode length limits for OrderItemDetailCapacity and its default sort
 * text.
 */
namespace Fentavan.SplitOrder.OrderItemDetailCapacities;

public static class OrderItemDetailCapacityConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMaxLength = 30;

    public const int OPCodeMaxLength = 20;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderItemDetailCapacity.OrderId asc"; false drops the prefix.
        return string.Format(DefaultSorting, withEntityName ? "OrderItemDetailCapacity." : string.Empty);
    }
}
