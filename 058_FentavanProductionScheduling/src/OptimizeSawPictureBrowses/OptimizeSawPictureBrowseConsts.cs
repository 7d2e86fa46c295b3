/*
 * Length limits for saw picture browse records, including a 500-character remark and a
 * 50-character bin code, with PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public static class OptimizeSawPictureBrowseConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int MaterialCodeMaxLength = 200;
        public const int SawInformationMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;
        public const int RemarkMaxLength = 500;
        public const int BinCodeMaxLength = 50;

        /// <summary>
        /// True gives "OptimizeSawPictureBrowse.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeSawPictureBrowse." : string.Empty);
        }
    }
}
