/*
 * Maximum lengths for MappingMaterial fields and a default sort by Creator.
 * GetDefaultSorting(true) yields "MappingMaterial.Creator asc", and false yields "Creator asc".
 */
namespace Fentavan.Warehouse.MappingMaterials
{
   public  static class MappingMaterialConsts
    {
        private const string DefaultSorting = "{0}Creator asc";

        public const int CreatorMaxLength = 256;

        public const int DataTableNameMaxLength = 50;

        /// <summary>
        /// DisplayName, MapField, MaterialType and MapFieldDisplayName are each capped at 30.
        /// </summary>
        public const int DisplayNameMaxLength = 30;

        public const int MapFieldMaxLength = 30;

        public const int MaterialTypeMaxLength = 30;

        public const int MapFieldDisplayNameMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MappingMaterial." : string.Empty);
        }
    }
}
