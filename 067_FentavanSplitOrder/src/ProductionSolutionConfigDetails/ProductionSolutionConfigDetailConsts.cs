/*
 * Holds length limits for the FCode, FName and ProductionLines fields of
 * ProductionSolutionConfigDetail and its default sort text, which orders by FCode.
 */
namespace Fentavan.SplitOrder.ProductionSolutionConfigDetails;

public static class ProductionSolutionConfigDetailConsts
{
    #region [Variables]

    private const string DefaultSorting = "{0}FCode asc";

    /// <summary>
    /// The FCode limit of 20 equals OrderConsts.FCodeMaxLength.
    /// </summary>
    public const int FCodeMaxLength = 20;

    public const int FNameMaxLength = 150;

    public const int ProductionLinesMaxLength = 150;
    #endregion

    #region [Methods]
    public static string GetDefaultSorting(bool withEntityName)
    {
        // True yields "ProductionSolutionConfigDetail.FCode asc".
        return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionConfigDetail." : string.Empty);
    }
    #endregion
}
