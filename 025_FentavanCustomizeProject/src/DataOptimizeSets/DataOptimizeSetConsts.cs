/*
 * Holds the maximum lengths for DataOptimizeSet's Factory and MatSolutionUrl and its default sort
 * clause, for example "DataOptimizeSet.Factory asc".
 */
namespace Fentavan.CustomizeProject.DataOptimizeSets;

public static class DataOptimizeSetConsts
{
    private const string DefaultSorting = "{0}Factory asc";

    public const int FactoryMaxLength = 30;
    public const int MatSolutionUrlMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "DataOptimizeSet." : string.Empty);
    }
}
