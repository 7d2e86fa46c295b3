/*
 * Holds the WSCode and WSName length limits for WorkShop and its default sort text, which orders
 * by WSCode.
 */
namespace Fentavan.SplitOrder.WorkShops;

public static class WorkShopConsts
{
    private const string DefaultSorting = "{0}WSCode asc";

    public const int WSCodeMaxLength = 50;

    public const int WSNameMaxLength = 150;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "WorkShop." : string.Empty);
    }
}
