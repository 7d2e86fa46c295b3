/*
 * Defines the length caps for EngineerOptimizeMaterial string fields and a default sort by
 * BatchIndex ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizeMaterials
{
    public static class EngineerOptimizeMaterialConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";
        /// <summary>
        /// MaterialCode may hold up to 200 characters, while Wono and OptimizeParameter stop at 30.
        /// </summary>
        public const int MaterialCodeMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int WonoMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizeMaterial." : string.Empty);
        }
    }
}
