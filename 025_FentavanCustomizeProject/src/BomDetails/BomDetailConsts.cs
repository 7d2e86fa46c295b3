/*
 * Holds the maximum field lengths for BomDetail and its default sort clause on CNT, which has no
 * length constant here.
 */
namespace Fentavan.CustomizeProject.BomDetails;

public static class BomDetailConsts
{
    private const string DefaultSorting = "{0}CNT asc";

    public const int INFO1MaxLength = 255;
    public const int INFO2MaxLength = 255;
    public const int NAME1MaxLength = 32;
    public const int OrderIdMaxLength = 30;
    public const int ORTYPEMaxLength = 2;
    public const int WGNAMEMaxLength = 50;

    public const int PartIdMaxLength = 16;

    public static string GetDefaultSorting(bool withEntityName)
    {
        // Gives "BomDetail.CNT asc" when withEntityName is true, otherwise "CNT asc".
        return string.Format(DefaultSorting, withEntityName ? "BomDetail." : string.Empty);
    }
}
