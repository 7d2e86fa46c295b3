/*
 * Holds the default ordering by Articleno and the length limits for batch detail rows. Most
 * numbered slots, BatchOrderColour 1 to 5 and OrderInfo 1 to 10, allow 80, while Single and
 * SubSingle allow 20.
 */
namespace Fentavan.StandardOrder.StandardProductionBatchDetails
{
    public static class StandardProductionBatchDetailConsts
    {
        private const string DefaultSorting = "{0}Articleno asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "StandardProductionBatchDetail.Articleno asc" and false gives "Articleno
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionBatchDetail." : string.Empty);
        }

        public const int ArticlenoMaxLength = 30;
        /// <summary>
        /// The BatchOrderColour limits of 80 match Colour1 to Colour5 in EngineerOrderConsts.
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
        public const int OrderInfo1MaxLength = 80;
        /// <summary>
        /// OrderInfo10 follows OrderInfo1 because the names are ordered as text.
        /// </summary>
        public const int OrderInfo10MaxLength = 80;
        public const int OrderInfo2MaxLength = 80;
        public const int OrderInfo3MaxLength = 80;
        public const int OrderInfo4MaxLength = 80;
        public const int OrderInfo5MaxLength = 80;
        public const int OrderInfo6MaxLength = 80;
        public const int OrderInfo7MaxLength = 80;
        public const int OrderInfo8MaxLength = 80;
        public const int OrderInfo9MaxLength = 80;
        public const int PlanNoMaxLength = 40;
        public const int ProgramMaxLength = 80;
        /// <summary>
        /// Remark allows 150, matching Remark in EngineerOrderConsts and
        /// StandardOrderEmployeeConsts.
        /// </summary>
        public const int RemarkMaxLength = 150;
        public const int SingleMaxLength = 20;
        public const int SubSingleMaxLength = 20;
        /// <summary>
        /// TextLong and TextShort share 255, as they do in EngineerOrderConsts.
        /// </summary>
        public const int TextLongMaxLength = 255;
        public const int TextShortMaxLength = 255;
    }
}
