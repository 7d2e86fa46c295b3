/*
 * Declares length limits for fill stand part records, along with a BulkCopyTimeout, and sorts by
 * PlanNo ascending.
 */
namespace Fentavan.Optimization.FillCPartAndStripStandParts
{
    public static class FillCPartAndStripStandPartConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 255;
        public const int MaterialCodeMaxLength = 200;
        public const int MaterialNameMaxLength = 200;
        /// <summary>
        /// OrginalUPI and UPI share the same limit of 100.
        /// </summary>
        public const int OrginalUPIMaxLength = 100;
        public const int UPIMaxLength = 100;
        public const int OrderIdMaxLength = 100;
        /// <summary>
        /// Pic allows 500 characters, the largest limit here.
        /// </summary>
        public const int PicMaxLength = 500;
        public const int BulkCopyTimeout = 300;
        public const int InfoMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FillCPartAndStripStandPart." : string.Empty);
        }
    }
}
