/*
 * Holds length limits for the text fields of a batch material preparation detail line, and a
 * default sort clause that orders by MPNO ascending.
 */
namespace Fentavan.StandardOrder.BatchMaterialPrepareDetails
{
    public static class BatchMaterialPrepareDetailConsts
    {
        private const string DefaultSorting = "{0}MPNO asc";

        public const int MPNOMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int SourceBatchNoMaxLength = 50;
        public const int MaterialNameMaxLength = 200;
        public const int MaterialCodeMaxLength = 50;
        public const int UnitNameMaxLength = 200;
        public const int UnitCodeMaxLength = 50;



        /// <summary>
        /// With true the format yields "BatchMaterialPrepareDetail.MPNO asc"; with false it yields
        /// just "MPNO asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "BatchMaterialPrepareDetail." : string.Empty);
        }
    }
}
