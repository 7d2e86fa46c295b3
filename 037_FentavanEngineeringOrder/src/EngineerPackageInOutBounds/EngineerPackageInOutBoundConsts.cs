/*
 * Defines the length caps for EngineerPackageInOutBound string fields and a default sort by
 * InBoundDateTime ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    public static class EngineerPackageInOutBoundConsts
    {
        private const string DefaultSorting = "{0}InBoundDateTime asc";
        /// <summary>
        /// The inbound and outbound handlers are capped at 64, a quarter of the 256 that
        /// EngineerMoveStorageLocationLogConsts allows for Handler.
        /// </summary>
        public const int InBoundHandlerMaxLength = 64;
        public const int OrderIdMaxLength = 30;
        public const int OutBoundHandlerMaxLength = 64;
        public const int PackageCodeMaxLength = 50;
        public const int SalesOrderIdMaxLength = 30;
        public const int StoreHouseCodeMaxLength = 30;
        public const int TrayCodeMaxLength = 20;
        /// <summary>
        /// Returns "EngineerPackageInOutBound.InBoundDateTime asc" or "InBoundDateTime asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerPackageInOutBound." : string.Empty);
        }
    }
}
