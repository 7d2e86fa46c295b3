/*
 * Length limits for optimisation batch browse fields, such as batch, cut file and split number of
 * up to 200 characters, with PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.OptimizeBatchBrowses
{
    public static class OptimizeBatchBrowseConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int BatchMaxLength = 200;
        public const int CutFileMaxLength = 200;
        public const int SplitNumberMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;

        /// <summary>
        /// True gives "OptimizeBatchBrowse.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeBatchBrowse." : string.Empty);
        }
    }
}
