/*
 * Holds the GroupName length limit and the default sort text for ReportDesign, which orders by
 * GroupName.
 */
namespace Fentavan.SplitOrder.ReportDesigns;

public static class ReportDesignConsts
{
    #region [Variables]
    private const string DefaultSorting = "{0}GroupName asc";
    public const int GroupNameMaxLength = 30;
    #endregion

    #region [Methods]
    public static string GetDefaultSorting(bool withEntityName)
    {
        // False yields "GroupName asc".
        return string.Format(DefaultSorting, withEntityName ? "ReportDesign." : string.Empty);
    }
    #endregion
}
