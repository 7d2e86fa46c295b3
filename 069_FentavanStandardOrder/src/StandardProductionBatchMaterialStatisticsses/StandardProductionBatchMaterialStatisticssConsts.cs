/*
 * Supplies length limits and a default sort clause, by MateriaCode, for
 * StandardProductionBatchMaterialStatisticss data.
 */
namespace Fentavan.StandardOrder.StandardProductionBatchMaterialStatisticsses
{
    public static class StandardProductionBatchMaterialStatisticssConsts
    {
        private const string DefaultSorting = "{0}MateriaCode asc";
    
        public const int MateriaCodeMaxLength = 100;
        public const int MaterialNameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// PlanNo is capped at 40 characters, as in the work order and tracking card constants.
        /// </summary>
        public const int PlanNoMaxLength = 40;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // False yields just "MateriaCode asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionBatchMaterialStatisticss." : string.Empty);
        }
    }
}
