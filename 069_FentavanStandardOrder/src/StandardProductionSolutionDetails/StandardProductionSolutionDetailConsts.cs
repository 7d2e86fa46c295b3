/*
 * Supplies per-field length limits and a default sort clause, by Articleno, for
 * StandardProductionSolutionDetail data; the OrderInfo series 1 to 10 and the SolutionOrderColour
 * series 1 to 5 are capped at 80 characters each.
 */
namespace Fentavan.StandardOrder.StandardProductionSolutionDetails
{
    public static class StandardProductionSolutionDetailConsts
    {
        private const string DefaultSorting = "{0}Articleno asc";
    
        public const int ArticlenoMaxLength = 30;
        public const int ClientMaxLength = 80;
        public const int CommMaxLength = 80;
        public const int EmployeeMaxLength = 30;
        public const int OrderIdMaxLength = 30;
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
        /// Remark allows 150 characters, below the 255 allowed for TextLong and TextShort.
        /// </summary>
        public const int RemarkMaxLength = 150;
        /// <summary>
        /// Single and SubSingle both allow 20, the same as Single in StandardWorkOrderDetailConsts.
        /// </summary>
        public const int SingleMaxLength = 20;
        public const int SolutionNoMaxLength = 40;
        /// <summary>
        /// These five colour limits mirror the 80-character TotalColour1 to TotalColour5 limits in
        /// StandardProductionSolutionConsts.
        /// </summary>
        public const int SolutionOrderColour1MaxLength = 80;
        public const int SolutionOrderColour2MaxLength = 80;
        public const int SolutionOrderColour3MaxLength = 80;
        public const int SolutionOrderColour4MaxLength = 80;
        public const int SolutionOrderColour5MaxLength = 80;
        public const int SubSingleMaxLength = 20;
        public const int TextLongMaxLength = 255;
        public const int TextShortMaxLength = 255;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With the prefix: "StandardProductionSolutionDetail.Articleno asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionSolutionDetail." : string.Empty);
        }
    }
}
