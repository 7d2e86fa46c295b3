/*
 * Length limits and a BulkCopyTimeout for fill saw picture browse records, with a BatchIndex
 * ascending sort.
 */
namespace Fentavan.Optimization.FillCPartAndStripSawPictureBrowses
{
    public static class FillCPartAndStripSawPictureBrowseConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int MaterialCodeMaxLength = 200;
        public const int PlanNoMaxLength = 100;
        /// <summary>
        /// Remark allows 500 characters, the largest limit here.
        /// </summary>
        public const int RemarkMaxLength = 500;
        public const int SawInformationMaxLength = 200;
        public const int BulkCopyTimeout = 300;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FillCPartAndStripSawPictureBrowse." : string.Empty);
        }
    }
}
