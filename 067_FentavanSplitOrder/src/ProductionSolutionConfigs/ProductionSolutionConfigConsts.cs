/*
 * Holds length limits for ProductionSolutionConfig fields and the default sort text, which orders
 * by SolutionConfigCode ascending.
 */
namespace Fentavan.SplitOrder.ProductionSolutionConfigs;

public static class ProductionSolutionConfigConsts
{
    #region [Variables]
    private const string DefaultSorting = "{0}SolutionConfigCode asc";

    /// <summary>
    /// The limit of 40 equals ProductionSolutionOrderConsts.SolutionConfigCodeMaxLength, but the
    /// two are separate constants.
    /// </summary>
    public const int SolutionConfigCodeMaxLength = 40;

    public const int SolutionConfigNameMaxLength = 50;

    public const int HandlerMaxLength = 30;

    public const int ConditionMaxLength = 100;

    /// <summary>
    /// PackageNoPrefix is capped at a single character.
    /// </summary>
    public const int PackageNoPrefixMaxLength = 1;

    public const int SolutionSuffixMaxLength = 20;

    public const int GroupNumberMaxLength = 10;

    public const int RolePermissionMaxLength = 200;

    #endregion

    #region [Methods]
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "ProductionSolutionConfig.SolutionConfigCode asc".
        return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionConfig." : string.Empty);
    }
    #endregion
}
