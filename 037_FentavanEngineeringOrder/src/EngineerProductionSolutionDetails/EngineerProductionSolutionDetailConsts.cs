/*
 * Defines the length caps for EngineerProductionSolutionDetail string fields and a default sort by
 * Articleno ascending. The caps match EngineerProductionBatchDetailConsts, with SolutionNo and
 * SolutionOrderColour1 to 5 in place of PlanNo and BatchOrderColour1 to 5, and with no Customer
 * cap.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetails
{
    public static class EngineerProductionSolutionDetailConsts
    {
        private const string DefaultSorting = "{0}Articleno asc";
        /// <summary>
        /// Articleno, the sort key, allows 30 characters.
        /// </summary>
        public const int ArticlenoMaxLength = 30;
        public const int ClientMaxLength = 80;
        public const int CommMaxLength = 80;
        public const int EmployeeMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// OrderInfo1 to OrderInfo10 allow 80 each, listed in text order.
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
        public const int ProgramMaxLength = 80;
        /// <summary>
        /// Remark allows 150 here, but 500 in EngineerProductionBatchConsts and
        /// EngineerOptimizeSawPictureBrowseConsts.
        /// </summary>
        public const int RemarkMaxLength = 150;
        public const int SingleMaxLength = 20;
        public const int SolutionNoMaxLength = 30;
        /// <summary>
        /// SolutionOrderColour1 to SolutionOrderColour5 allow 80 each.
        /// </summary>
        public const int SolutionOrderColour1MaxLength = 80;
        public const int SolutionOrderColour2MaxLength = 80;
        public const int SolutionOrderColour3MaxLength = 80;
        public const int SolutionOrderColour4MaxLength = 80;
        public const int SolutionOrderColour5MaxLength = 80;
        public const int SubSingleMaxLength = 20;
        public const int TextLongMaxLength = 255;
        public const int TextShortMaxLength = 255;
        /// <summary>
        /// Returns "EngineerProductionSolutionDetail.Articleno asc" or "Articleno asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionSolutionDetail." : string.Empty);
        }
    }
}
