/*
 * Holds only the default sort text for StandardPartSettingDetail and defines no length limits.
 */
namespace Fentavan.SplitOrder.StandardPartSettingDetails;

public static class StandardPartSettingDetailConsts
{
    #region [Variables]
    private const string DefaultSorting = "{0}IsCheckMat asc";
    #endregion

    #region [Methods]
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "StandardPartSettingDetail.IsCheckMat asc".
        return string.Format(DefaultSorting, withEntityName ? "StandardPartSettingDetail." : string.Empty);
    }
    #endregion
}
