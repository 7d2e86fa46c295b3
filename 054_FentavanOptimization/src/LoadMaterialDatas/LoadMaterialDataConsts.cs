/*
 * Caps each of the six load material data text fields at 200 characters and sorts by StackId
 * ascending by default.
 */
namespace Fentavan.Optimization.LoadMaterialDatas
{
    public static class LoadMaterialDataConsts
    {
        private const string DefaultSorting = "{0}StackId asc";

        public const int StackIdMaxLength = 200;
        public const int ReferenceMaxLength = 200;
        public const int MaterialMaxLength = 200;
        public const int OptimizationRunMaxLength = 200;
        public const int OptimizationPlanMaxLength = 200;
        public const int BoardQuantityMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With the prefix the result is "LoadMaterialData.StackId asc", otherwise "StackId
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "LoadMaterialData." : string.Empty);
        }
    }
}
