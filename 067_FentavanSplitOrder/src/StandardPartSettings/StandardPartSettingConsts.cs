/*
 * Holds the RuleCode length limit and the default sort text for StandardPartSetting, which orders
 * by RuleCode.
 */
namespace Fentavan.SplitOrder.StandardPartSettings;

public static class StandardPartSettingConsts
{
    #region [Variables]

    private const string DefaultSorting = "{0}RuleCode asc";

    public const int RuleCodeMaxLength = 100;
    #endregion

    #region [Methods]
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "StandardPartSetting.RuleCode asc".
        return string.Format(DefaultSorting, withEntityName ? "StandardPartSetting." : string.Empty);
    }
    #endregion
}
