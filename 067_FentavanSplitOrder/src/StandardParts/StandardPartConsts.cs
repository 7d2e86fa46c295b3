/*
 * Holds length limits for StandardPart fields and the default sort text, which orders by CheckSum1
 * ascending.
 */
namespace Fentavan.SplitOrder.StandardParts;

public static class StandardPartConsts
{
    private const string DefaultSorting = "{0}CheckSum1 asc";

    /// <summary>
    /// CheckSum1 to CheckSum5 all share 50, the same value as Checksum1 and Checksum2 in
    /// OrderItemDetailConsts.
    /// </summary>
    public const int CheckSum1MaxLength = 50;

    public const int CheckSum2MaxLength = 50;

    public const int CheckSum3MaxLength = 50;

    public const int CheckSum4MaxLength = 50;

    public const int CheckSum5MaxLength = 50;

    public const int MatgridMaxLength = 50;

    /// <summary>
    /// MatID, MatName and Matgrid match the Matid, Matname and Matgrid limits in
    /// OrderItemDetailConsts.
    /// </summary>
    public const int MatIDMaxLength = 100;

    public const int MatNameMaxLength = 100;

    public const int PartCodeMaxLength = 100;

    public const int PartNameMaxLength = 100;

    public const int PartInfoMaxLength = 500;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "StandardPart." : string.Empty);
    }
}
