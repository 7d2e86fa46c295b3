/*
 * Defines the length caps for EngineerProductionBatchDetail string fields and a default sort by
 * Articleno ascending. The caps match EngineerProductionSolutionDetailConsts, with PlanNo and
 * BatchOrderColour1 to 5 here in place of SolutionNo and SolutionOrderColour1 to 5 there, plus a
 * Customer cap that has no counterpart there.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetails
{
    public static class EngineerProductionBatchDetailConsts
    {
        private const string DefaultSorting = "{0}Articleno asc";
        public const int ArticlenoMaxLength = 30;
        /// <summary>
        /// BatchOrderColour1 to BatchOrderColour5 allow 80 each, the same cap as TotalColour1 to 5
        /// in EngineerProductionBatchConsts.
        /// </summary>
        public const int BatchOrderColour1MaxLength = 80;
        public const int BatchOrderColour2MaxLength = 80;
        public const int BatchOrderColour3MaxLength = 80;
        public const int BatchOrderColour4MaxLength = 80;
        public const int BatchOrderColour5MaxLength = 80;
        public const int ClientMaxLength = 80;
        public const int CommMaxLength = 80;
        public const int CustomerMaxLength = 80;
        public const int EmployeeMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// OrderInfo1 to OrderInfo10 share an 80-character cap.
        /// </summary>
        public const int OrderInfo1MaxLength = 80;
        public const int OrderInfo10MaxLength = 80;
        public const int OrderInfo2MaxLength = 80;
        public const int OrderInfo3MaxLength = 80;
        public const int OrderInfo4MaxLength = 80;
        public const int OrderInfo5MaxLength = 80;
        public const int OrderInfo6MaxLength = 80;
        public const int OrderInfo7MaxLength = 80;
        public const int OrderInfo8MaxLength = 80;
        public const int OrderInfo9MaxLength = 80;
        public const int PlanNoMaxLength = 30;
        public const int ProgramMaxLength = 80;
        public const int RemarkMaxLength = 150;
        /// <summary>
        /// Single and SubSingle allow 20, twice the 10 that EngineerOrderSubOrderNoConsts gives
        /// Single.
        /// </summary>
        public const int SingleMaxLength = 20;
        public const int SubSingleMaxLength = 20;
        public const int TextLongMaxLength = 255;
        public const int TextShortMaxLength = 255;
        /// <summary>
        /// Returns "EngineerProductionBatchDetail.Articleno asc" or "Articleno asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionBatchDetail." : string.Empty);
        }
    }
}
