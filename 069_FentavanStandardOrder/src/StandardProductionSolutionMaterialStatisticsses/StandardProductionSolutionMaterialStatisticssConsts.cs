/*
 * Supplies length limits and a default sort clause, by MateriaCode, for
 * StandardProductionSolutionMaterialStatisticss data.
 */
namespace Fentavan.StandardOrder.StandardProductionSolutionMaterialStatisticsses
{
    public static class StandardProductionSolutionMaterialStatisticssConsts
    {
        private const string DefaultSorting = "{0}MateriaCode asc";
    
        public const int MateriaCodeMaxLength = 100;
        public const int MaterialNameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// Declares SolutionNo where the batch statistics constants declare PlanNo; both allow 40
        /// characters.
        /// </summary>
        public const int SolutionNoMaxLength = 40;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionSolutionMaterialStatisticss." : string.Empty);
        }
    }
}
