/*
 * Holds the maximum field lengths for SawSplit and its default sort clause on BoardsQty, which has
 * no length constant; true yields "SawSplit.BoardsQty asc".
 */
namespace Fentavan.CustomizeProject.SawSplits;

public static class SawSplitConsts
{
    private const string DefaultSorting = "{0}BoardsQty asc";

    public const int MaterialCodeMaxLength = 30;
    public const int OptimizeParameterMaxLength = 30;
    public const int PlanNoMaxLength = 30;
    public const int SawNameMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "SawSplit." : string.Empty);
    }
}
