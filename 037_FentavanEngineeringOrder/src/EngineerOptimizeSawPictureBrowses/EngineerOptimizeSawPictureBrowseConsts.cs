/*
 * Defines the length caps for EngineerOptimizeSawPictureBrowse string fields and a default sort by
 * BatchIndex ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses
{
    public static class EngineerOptimizeSawPictureBrowseConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";
        public const int MaterialCodeMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int SawInformationMaxLength = 200;
        public const int WonoMaxLength = 30;
        public const int RemarkMaxLength = 500;
        /// <summary>
        /// BinCode allows 50 characters, more than the 20 that EngineerMoveStorageLocationLogConsts
        /// gives SourceBinCode and TargetBinCode.
        /// </summary>
        public const int BinCodeMaxLength = 50;
        /// <summary>
        /// With withEntityName true, "EngineerOptimizeSawPictureBrowse." is placed in front of
        /// "BatchIndex asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizeSawPictureBrowse." : string.Empty);
        }
    }
}
