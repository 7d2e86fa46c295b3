/*
 * Defines the length caps for EngineerProductionBatchMaterialStatisticss string fields and a
 * default sort by MateriaCode ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatchMaterialStatisticsses
{
    public static class EngineerProductionBatchMaterialStatisticssConsts
    {
        private const string DefaultSorting = "{0}MateriaCode asc";
        /// <summary>
        /// MateriaCode and MaterialName both allow 100 characters. The sort string spells
        /// MateriaCode exactly as this cap does.
        /// </summary>
        public const int MateriaCodeMaxLength = 100;
        public const int MaterialNameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 30;
        /// <summary>
        /// Returns "EngineerProductionBatchMaterialStatisticss.MateriaCode asc" or "MateriaCode
        /// asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionBatchMaterialStatisticss." : string.Empty);
        }
    }
}
