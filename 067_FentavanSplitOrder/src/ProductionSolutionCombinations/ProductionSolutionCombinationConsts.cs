/*
 * Holds the CombinationCode length limit and the default sort text for
 * ProductionSolutionCombination.
 */
namespace Fentavan.SplitOrder.ProductionSolutionCombinations;

public static class ProductionSolutionCombinationConsts
{
    #region [Variables]
    private const string DefaultSorting = "{0}CombinationCode asc";

    /// <summary>
    /// CombinationCode is both the sort key and the only field limited here.
    /// </summary>
    public const int CombinationCodeMaxLength = 500;
    #endregion

    #region [Methods]
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "ProductionSolutionCombination.CombinationCode asc".
        return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionCombination." : string.Empty);
    }
    #endregion
}
