/*
 * Holds length limits for the materials import history fields and builds the default ordering
 * text, BigClass ascending.
 */
namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportHistorys
{
    public static class IXDataSyncMaterialsImportHistoryConsts
    {
        private const string DefaultSorting = "{0}BigClass asc";
        /// <summary>
        /// Being const, each value is compiled into any assembly that reads it, so a changed limit
        /// reaches that assembly only after it is rebuilt.
        /// </summary>
        public const int BigClassMaxLength = 100;
        public const int BoardThicknessMaxLength = 100;
        public const int BrandNameMaxLength = 100;
        public const int ColorMaxLength = 100;
        /// <summary>
        /// Every limit here is 100. The Info constants run from Info1 to Info20 but are listed in
        /// text order, so Info10 to Info19 come right after Info1.
        /// </summary>
        public const int Info1MaxLength = 100;
        public const int Info10MaxLength = 100;
        public const int Info11MaxLength = 100;
        public const int Info12MaxLength = 100;
        public const int Info13MaxLength = 100;
        public const int Info14MaxLength = 100;
        public const int Info15MaxLength = 100;
        public const int Info16MaxLength = 100;
        public const int Info17MaxLength = 100;
        public const int Info18MaxLength = 100;
        public const int Info19MaxLength = 100;
        public const int Info2MaxLength = 100;
        public const int Info20MaxLength = 100;
        public const int Info3MaxLength = 100;
        public const int Info4MaxLength = 100;
        public const int Info5MaxLength = 100;
        public const int Info6MaxLength = 100;
        public const int Info7MaxLength = 100;
        public const int Info8MaxLength = 100;
        public const int Info9MaxLength = 100;
        public const int MaterialMaxLength = 100;
        public const int MaterialCodeMaxLength = 100;
        public const int MatgridMaxLength = 100;
        public const int SmallClassMaxLength = 100;
        public const int Spec1MaxLength = 100;
        public const int Spec2MaxLength = 100;
        public const int Spec3MaxLength = 100;
        public const int StructureMaxLength = 100;
        public const int UnitMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // When requested, the prefix is the entity name plus a dot, giving
            // "IXDataSyncMaterialsImportHistory.BigClass asc"; without it the text is "BigClass
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "IXDataSyncMaterialsImportHistory." : string.Empty);
        }
    }
}
