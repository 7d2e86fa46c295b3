/*
 * Defines the length caps for EngineerOptimizeRemainingMaterial string fields and a default sort
 * by BatchIndex ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials
{
    public static class EngineerOptimizeRemainingMaterialConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";
        public const int OptimizeParameterMaxLength = 30;
        /// <summary>
        /// PictureDescription is capped at 200 here, a fifth of the 1000 allowed in
        /// EngineerOptimizePartsSawPictureConsts.
        /// </summary>
        public const int PictureDescriptionMaxLength = 200;
        public const int PlanNoMaxLength = 40;
        public const int RemainingMaterialCodeMaxLength = 200;
        public const int WonoMaxLength = 30;
        /// <summary>
        /// Returns "EngineerOptimizeRemainingMaterial.BatchIndex asc" or "BatchIndex asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizeRemainingMaterial." : string.Empty);
        }
    }
}
