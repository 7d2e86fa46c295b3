/*
 * Holds the maximum field lengths for BomData2 and its default sort clause, which orders by
 * CONTLEN ascending; CONTLEN itself has no length constant here.
 */
namespace Fentavan.CustomizeProject.BomData2s;

public static class BomData2Consts
{
    private const string DefaultSorting = "{0}CONTLEN asc";

    public const int OrderIdMaxLength = 30;
    public const int PRFBMaxLength = 16;
    public const int PrfCodeMaxLength = 50;
    public const int PRFCOL1MaxLength = 100;
    public const int PRFCOL2MaxLength = 100;
    public const int PRFHGTMaxLength = 16;
    public const int PRFHGTFINMaxLength = 16;
    public const int PRFIDMaxLength = 100;
    public const int PRFLENMaxLength = 16;
    public const int PRFNAMEMaxLength = 100;
    public const int PRFPMaxLength = 16;
    public const int PRFTHKMaxLength = 16;
    public const int PTYPEMaxLength = 16;

    /// <summary>
    /// PartId sits apart from the PRF group, and its 16 matches the PartId limit in BomData3Consts,
    /// BomDataConsts and BomDetailConsts.
    /// </summary>
    public const int PartIdMaxLength = 16;

    /// <summary>
    /// Returns "BomData2.CONTLEN asc" for true and "CONTLEN asc" for false.
    /// </summary>
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "BomData2." : string.Empty);
    }
}
