/*
 * Defines the length caps for EngineerProductionSolutionMaterialStatisticss string fields and a
 * default sort by MateriaCode ascending. It matches the batch material statistic class, with
 * SolutionNo where that one has PlanNo.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionSolutionMaterialStatisticsses
{
    public static class EngineerProductionSolutionMaterialStatisticssConsts
    {
        private const string DefaultSorting = "{0}MateriaCode asc";
        public const int MateriaCodeMaxLength = 100;
        public const int MaterialNameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int SolutionNoMaxLength = 30;
        /// <summary>
        /// Returns "EngineerProductionSolutionMaterialStatisticss.MateriaCode asc" or "MateriaCode
        /// asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionSolutionMaterialStatisticss." : string.Empty);
        }
    }
}
