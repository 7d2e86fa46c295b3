/*
 * Holds the AttName length limit and the default sort text for OrderItemDetailInfoMapping, which
 * orders by Sequence.
 */
namespace Fentavan.SplitOrder.OrderItemDetailInfoMappings;

public static class OrderItemDetailInfoMappingConsts
{
    private const string DefaultSorting = "{0}Sequence asc";

    // Infos的拓展属性
    public const int AttNameMaxLength = 30;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // With false the result is plain "Sequence asc", with no prefix.
        return string.Format(DefaultSorting, withEntityName ? "OrderItemDetailInfoMapping." : string.Empty);
    }
}
