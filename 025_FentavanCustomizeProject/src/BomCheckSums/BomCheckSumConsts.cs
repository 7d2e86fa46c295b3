/*
 * Holds the maximum field lengths for BomCheckSum and its default sort clause, which orders by
 * CheckSum ascending.
 */
namespace Fentavan.CustomizeProject.BomCheckSums;

public static class BomCheckSumConsts
{
    private const string DefaultSorting = "{0}CheckSum asc";

    public const int CheckSumMaxLength = 30;
    public const int PartCodeMaxLength = 30;
    public const int TEXT1MaxLength = 50;
    public const int CheckSumVersionMaxLength = 50;

    /// <summary>
    /// Passing true prefixes the property, giving "BomCheckSum.CheckSum asc"; false gives "CheckSum
    /// asc".
    /// </summary>
    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "BomCheckSum." : string.Empty);
    }
}
