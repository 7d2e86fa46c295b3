/*
 * Holds the maximum field lengths for BomProduct and its default sort clause, which orders by
 * ArtDescript1 ascending.
 */
namespace Fentavan.CustomizeProject.BomProducts;

public static class BomProductConsts
{
    private const string DefaultSorting = "{0}ArtDescript1 asc";

    /// <summary>
    /// ArtDescript1 allows 50 here but 100 in ProductionDataConsts, so a value from there longer
    /// than 50 characters will not fit.
    /// </summary>
    public const int ArtDescript1MaxLength = 50;
    /// <summary>
    /// ArticlInfo1 to 5 and ProductInfo2 to 5 all allow 255 characters; there is no ProductInfo1
    /// constant.
    /// </summary>
    public const int ArticlInfo1MaxLength = 255;
    public const int ArticlInfo2MaxLength = 255;
    public const int ArticlInfo3MaxLength = 255;
    public const int ArticlInfo4MaxLength = 255;
    public const int ArticlInfo5MaxLength = 255;
    public const int GroupnameMaxLength = 50;
    public const int OrderIdMaxLength = 30;
    public const int PosstrMaxLength = 50;
    public const int ProductCodeMaxLength = 50;
    public const int ProductInfo2MaxLength = 255;
    public const int ProductInfo3MaxLength = 255;
    public const int ProductInfo4MaxLength = 255;
    public const int ProductInfo5MaxLength = 255;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // Returns "BomProduct.ArtDescript1 asc" for true and "ArtDescript1 asc" for false.
        return string.Format(DefaultSorting, withEntityName ? "BomProduct." : string.Empty);
    }
}
