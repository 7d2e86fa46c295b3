/*
 * Holds length limits for the materials import fields and builds the default ordering text,
 * Structure ascending.
 */
namespace Fentavan.SplitOrder.IXDataSyncMaterialsImports
{
    public static class IXDataSyncMaterialsImportConsts
    {
        private const string DefaultSorting = "{0}Structure asc";
        /// <summary>
        /// All eighteen limits are 100 characters. The same field names recur in the import history
        /// constants, which add Info6 to Info20 with the same limit.
        /// </summary>
        public const int StructureMaxLength = 100;
        public const int MaterialCodeMaxLength = 100;
        public const int BrandNameMaxLength = 100;
        public const int BigClassMaxLength = 100;
        public const int SmallClassMaxLength = 100;
        public const int MatgridMaxLength = 100;
        public const int ColorMaxLength = 100;
        public const int MaterialMaxLength = 100;
        public const int Spec1MaxLength = 100;
        public const int Spec2MaxLength = 100;
        public const int Spec3MaxLength = 100;
        public const int UnitMaxLength = 100;
        public const int BoardThicknessMaxLength = 100;
        public const int Info1MaxLength = 100;
        public const int Info2MaxLength = 100;
        public const int Info3MaxLength = 100;
        public const int Info4MaxLength = 100;
        public const int Info5MaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // string.Format puts the prefix into the {0} slot. With withEntityName true the result
            // is "IXDataSyncMaterialsImport.Structure asc"; otherwise it is "Structure asc".
            return string.Format(DefaultSorting, withEntityName ? "IXDataSyncMaterialsImport." : string.Empty);
        }
    }
}
