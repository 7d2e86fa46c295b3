/*
 * Maximum lengths for MaterialOccupancy fields, with a default sort by CalculateDate. The sort is
 * prefixed "MaterialOccupancy." when withEntityName is true.
 */
namespace Fentavan.Warehouse.MaterialOccupancies
{
    public static class MaterialOccupancyConsts
    {
        private const string DefaultSorting = "{0}CalculateDate asc";

        /// <summary>
        /// This is 80, matching BaseMaterielCodeMaxLength, so any base material code fits.
        /// </summary>
        public const int MaterialCodeMaxLength = 80;

        public const int MaterialTypeMaxLength = 30;

        public const int MeasurementUnitMaxLength = 30;

        public const int OrderIdMaxLength = 30;

        public const int SalesOrderIdMaxLength = 30;

        /// <summary>
        /// This is 30 here, while UnitConsts allows 150 for a unit name.
        /// </summary>
        public const int UnitNameMaxLength = 30;

        public const int RemarkMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialOccupancy." : string.Empty);
        }
    }
}
