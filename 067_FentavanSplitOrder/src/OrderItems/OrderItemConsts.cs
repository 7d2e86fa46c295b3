/*
 * Gathers the maximum text lengths for OrderItem fields and the default sort text, which orders by
 * OrderName ascending. The limits are plain public constants with no link between them, so each
 * one changes on its own. Assemblies that are compiled against them keep the old values until they
 * are rebuilt.
 */
namespace Fentavan.SplitOrder.OrderItems;

public static class OrderItemConsts
{
    private const string DefaultSorting = "{0}OrderName asc";

    public const int OrderNameMaxLength = 30;

    public const int ProductNameMaxLength = 30;

    public const int ArtDescript1MaxLength = 256;

    public const int GroupnameMaxLength = 80;

    public const int PosstrMaxLength = 30;

    public const int ProductChecksumMaxLength = 50;

    /// <summary>
    /// ProductInfo1 to ProductInfo15 and ArticlInfo1 to ArticlInfo10 all share 80. The ArticlInfo
    /// series stops at 10, while the ProductInfo series runs to 15.
    /// </summary>
    public const int ProductInfo1MaxLength = 80;

    public const int ArticlInfo1MaxLength = 80;

    public const int ProductInfo2MaxLength = 80;

    public const int ArticlInfo2MaxLength = 80;

    public const int ProductInfo3MaxLength = 80;

    public const int ArticlInfo3MaxLength = 80;

    public const int ProductInfo4MaxLength = 80;

    public const int ArticlInfo4MaxLength = 80;

    public const int ProductInfo5MaxLength = 80;

    public const int ArticlInfo5MaxLength = 80;

    public const int ProductInfo6MaxLength = 80;

    public const int ArticlInfo6MaxLength = 80;

    public const int ProductInfo7MaxLength = 80;

    public const int ArticlInfo7MaxLength = 80;

    public const int ProductInfo8MaxLength = 80;

    public const int ArticlInfo8MaxLength = 80;

    public const int ProductInfo9MaxLength = 80;

    public const int ArticlInfo9MaxLength = 80;

    public const int ProductInfo10MaxLength = 80;

    public const int ArticlInfo10MaxLength = 80;

    public const int ProductInfo11MaxLength = 80;

    public const int ProductInfo12MaxLength = 80;

    public const int ProductInfo13MaxLength = 80;

    public const int ProductInfo14MaxLength = 80;

    public const int ProductInfo15MaxLength = 80;

    /// <summary>
    /// Artcalc1 to Artcalc3 share 256, the same limit as ArtDescript1.
    /// </summary>
    public const int Artcalc1MaxLength = 256;

    public const int Artcalc2MaxLength = 256;

    public const int Artcalc3MaxLength = 256;

    /// <summary>
    /// At 10 characters, ContainerNumber has the tightest limit in this class.
    /// </summary>
    public const int ContainerNumberMaxLength = 10;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // With true the result is "OrderItem.OrderName asc"; with false it is "OrderName asc".
        return string.Format(DefaultSorting, withEntityName ? "OrderItem." : string.Empty);
    }
}
