/*
 * Holds the maximum field lengths for MatSolution and its default sort clause on IsDefault, which
 * has no length constant here.
 */
namespace Fentavan.CustomizeProject.MatSolutions;

public static class MatSolutionConsts
{
    private const string DefaultSorting = "{0}IsDefault asc";

    /// <summary>
    /// The six MP offcut limits and SolutionName all allow 50 characters.
    /// </summary>
    public const int MPMAXOFFCUTHEADMaxLength = 50;
    public const int MPMAXOFFCUTRIPMaxLength = 50;
    public const int MPMAXOFFCUTXCUTMaxLength = 50;
    public const int MPMINOFFCUTAREAMaxLength = 50;
    public const int MPMINOFFCUTLNMaxLength = 50;
    public const int MPMINOFFCUTWDMaxLength = 50;
    public const int SolutionNameMaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "MatSolution." : string.Empty);
    }
}
