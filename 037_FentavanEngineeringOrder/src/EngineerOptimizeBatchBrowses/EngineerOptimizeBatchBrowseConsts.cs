/*
 * Defines the length caps for EngineerOptimizeBatchBrowse string fields and a default sort on
 * Batch ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses
{
    public static class EngineerOptimizeBatchBrowseConsts
    {
        /// <summary>
        /// This is private and reached only through GetDefaultSorting, so it can change without
        /// rebuilding callers. The public int caps are different: their values are compiled into
        /// the assemblies that use them.
        /// </summary>
        private const string DefaultSorting = "{0}Batch asc";
        public const int BatchMaxLength = 200;
        public const int CutFileMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int SplitNumberMaxLength = 200;
        public const int WonoMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizeBatchBrowse." : string.Empty);
        }
    }
}
