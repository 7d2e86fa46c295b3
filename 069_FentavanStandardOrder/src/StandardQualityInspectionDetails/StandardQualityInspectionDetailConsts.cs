/*
 * Supplies length limits and a default sort clause, by DetailName, for
 * StandardQualityInspectionDetail data.
 */
namespace Fentavan.StandardOrder.StandardQualityInspectionDetails
{
    public static class StandardQualityInspectionDetailConsts
    {
        private const string DefaultSorting = "{0}DetailName asc";
    
        public const int DetailNameMaxLength = 255;
        public const int LevelCodeMaxLength = 20;
        public const int QualityInspectionCodeMaxLength = 20;
        /// <summary>
        /// QualityInspectionNo allows 50 characters, as in StandardQualityInspectionConsts, so a
        /// value copied between the two fits both.
        /// </summary>
        public const int QualityInspectionNoMaxLength = 50;
        public const int RemarkMaxLength = 250;
        public const int AbnormalPartDetailCodeMaxLength = 20;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardQualityInspectionDetail." : string.Empty);
        }
    }
}
