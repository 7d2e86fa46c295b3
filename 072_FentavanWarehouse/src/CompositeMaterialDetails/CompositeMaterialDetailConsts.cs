/*
 * Maximum lengths for CompositeMaterialDetail fields and their default sort.
 * GetDefaultSorting(true) gives "CompositeMaterialDetail.BaseMaterielId asc", and false gives
 * "BaseMaterielId asc".
 */
namespace Fentavan.Warehouse.CompositeMaterialDetails
{
    public static class CompositeMaterialDetailConsts
    {
        private const string DefaultSorting = "{0}BaseMaterielId asc";

        public const int CodeMaxLength = 80;

        public const int CreatorMaxLength = 256;

        public const int ItemTypeDescMaxLength = 150;

        public const int MappingNameMaxLength = 150;

        /// <summary>
        /// This matches the 80 of CodeMaxLength.
        /// </summary>
        public const int ParentCodeMaxLength = 80;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CompositeMaterialDetail." : string.Empty);
        }

    }
}
