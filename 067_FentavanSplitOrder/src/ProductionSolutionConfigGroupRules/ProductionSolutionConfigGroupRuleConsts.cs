/*
 * Holds the GroupTag and Remark length limits for ProductionSolutionConfigGroupRule and its
 * default sort text.
 */
namespace Fentavan.SplitOrder.ProductionSolutionConfigGroupRules;

public static class ProductionSolutionConfigGroupRuleConsts
{
    /// <summary>
    /// Orders by ThkMin ascending, a field that has no length limit here.
    /// </summary>
    private const string DefaultSorting = "{0}ThkMin asc";

    public const int GroupTagMaxLength = 10;

    public const int RemarkMaxLength = 4000;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "ProductionSolutionConfigGroupRule." : string.Empty);
    }
}
