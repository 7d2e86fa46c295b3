/*
 * Length limits for leftover material records from optimisation, with codes and picture
 * descriptions of up to 200 characters and PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.OptimizeRemainingMaterials
{
    public static class OptimizeRemainingMaterialConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int RemainingMaterialCodeMaxLength = 200;
        public const int PictureDescriptionMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;

        /// <summary>
        /// True gives "OptimizeRemainingMaterial.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeRemainingMaterial." : string.Empty);
        }
    }
}
