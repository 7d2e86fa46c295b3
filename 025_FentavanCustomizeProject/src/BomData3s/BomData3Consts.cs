/*
 * Holds the maximum field lengths for BomData3 and its default sort clause, which orders by
 * ARTICLE_ID ascending, for example "BomData3.ARTICLE_ID asc" when the entity prefix is requested.
 */
namespace Fentavan.CustomizeProject.BomData3s;

public static class BomData3Consts
{
    private const string DefaultSorting = "{0}ARTICLE_ID asc";

    public const int ARTICLE_IDMaxLength = 50;
    public const int ColorMaxLength = 255;
    public const int CONIDMaxLength = 255;
    public const int CostTypeMaxLength = 20;
    /// <summary>
    /// Info1 to Info10 all allow 80 characters, the same as the Info fields in BomDataConsts, and
    /// are declared in text order, so Info10 follows Info1.
    /// </summary>
    public const int Info1MaxLength = 80;
    public const int Info10MaxLength = 80;
    public const int Info2MaxLength = 80;
    public const int Info3MaxLength = 80;
    public const int Info4MaxLength = 80;
    public const int Info5MaxLength = 80;
    public const int Info6MaxLength = 80;
    public const int Info7MaxLength = 80;
    public const int Info8MaxLength = 80;
    public const int Info9MaxLength = 80;
    public const int NAMEMaxLength = 255;
    public const int OrderIdMaxLength = 30;
    public const int PartIdMaxLength = 16;
    public const int PriceIndexMaxLength = 20;
    public const int SpecMaxLength = 255;
    /// <summary>
    /// TempPartId shares the 16-character limit of PartId, so a value moved between the two fits
    /// either way.
    /// </summary>
    public const int TempPartIdMaxLength = 16;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "BomData3." : string.Empty);
    }
}
