/*
 * Holds the maximum field lengths for BomCheckSumSet and builds its default sort text:
 * "BomCheckSumSet.CheckSumVersion asc" with the entity prefix, otherwise "CheckSumVersion asc".
 */
namespace Fentavan.CustomizeProject.BomCheckSumSets;

public static class BomCheckSumSetConsts
{
    private const string DefaultSorting = "{0}CheckSumVersion asc";

    public const int LastModifierMaxLength = 256;
    public const int CheckSumVersionMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "BomCheckSumSet." : string.Empty);
    }
}
