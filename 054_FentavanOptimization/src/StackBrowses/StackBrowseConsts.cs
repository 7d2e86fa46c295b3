/*
 * Length limits for stack browse rows, from 10 characters for Height and TotalHeight up to 200,
 * with a default order of MatID ascending.
 */
namespace Fentavan.Optimization.StackBrowses
{
    public static class StackBrowseConsts
    {
        private const string DefaultSorting = "{0}MatID asc";

        public const int MatIDMaxLength = 100;
        public const int OptimizationRunMaxLength = 200;
        public const int HeightMaxLength = 10;
        public const int TotalHeightMaxLength = 10;
        public const int StackSequenceMaxLength = 200;
        public const int MatCodeMaxLength = 200;
        public const int SawFilePathMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With the prefix the clause is "StackBrowse.MatID asc", otherwise "MatID asc".
            return string.Format(DefaultSorting, withEntityName ? "StackBrowse." : string.Empty);
        }
    }
}
