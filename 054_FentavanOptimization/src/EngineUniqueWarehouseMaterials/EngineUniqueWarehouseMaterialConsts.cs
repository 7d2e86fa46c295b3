/*
 * Declares limits of 256 each for the materials code, materials name and warehouse code of unique
 * warehouse materials, and sorts by MaterialsCode ascending.
 */
namespace Fentavan.Optimization.EngineUniqueWarehouseMaterials
{
    public static class EngineUniqueWarehouseMaterialConsts
    {
        private const string DefaultSorting = "{0}MaterialsCode asc";

        public const int MaterialsCodeMaxLength = 256;
        public const int MaterialsNameMaxLength = 256;
        public const int WarehouseCodeMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineUniqueWarehouseMaterial." : string.Empty);
        }
    }
}
