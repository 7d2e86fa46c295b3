/*
 * Holds length limits for the OrderId, ItemCode and ItemName text of OrderItemDetailUploadPic,
 * plus its default sort text.
 */
namespace Fentavan.SplitOrder.OrderItemDetailUploadPics;

public static class OrderItemDetailUploadPicConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMaxLength = 30;

    public const int ItemCodeMaxLength = 50;

    public const int ItemNameMaxLength = 150;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "OrderItemDetailUploadPic.OrderId asc"; false yields "OrderId asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderItemDetailUploadPic." : string.Empty);
    }
}
