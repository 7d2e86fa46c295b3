/*
 * Maximum lengths for raw-material fields, and the default sort by ItemCode. The sort gets the
 * "RawMaterial." prefix when withEntityName is true.
 */
namespace Fentavan.Warehouse.RawMaterials
{
    public static class RawMaterialConsts
    {
        private const string DefaultSorting = "{0}ItemCode asc";

        /// <summary>
        /// This is 30, narrower than the 80 or 100 that other classes use for item codes.
        /// </summary>
        public const int ItemCodeMaxLength = 30;

        public const int ItemNameMaxLength = 150;

        public const int ItemTypeMaxLength = 20;

        public const int ItemAbbreviationMaxLength = 150;

        public const int MaterialSpecificationMaxLength = 100;

        public const int EnvironmentalLevelMaxLength = 100;

        public const int CreatorMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "RawMaterial." : string.Empty);
        }
    }
}
