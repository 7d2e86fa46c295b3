/*
 * Defines the length caps for EngineerMoveStorageLocationLog string fields and builds its default
 * sort clause, CreationTime ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerMoveStorageLocationLogs
{
    public static class EngineerMoveStorageLocationLogConsts
    {
        private const string DefaultSorting = "{0}CreationTime asc";
        public const int HandlerMaxLength = 256;
        public const int OrderIdMaxLength = 30;
        public const int PackageCodeMaxLength = 50;
        public const int SalesOrderIdMaxLength = 30;
        public const int SourceBinCodeMaxLength = 20;
        public const int SourceBinNameMaxLength = 100;
        public const int TargetBinCodeMaxLength = 20;
        public const int TargetBinNameMaxLength = 100;
        /// <summary>
        /// Fills {0} with "EngineerMoveStorageLocationLog." when withEntityName is true, giving
        /// "EngineerMoveStorageLocationLog.CreationTime asc", or with an empty string, giving
        /// "CreationTime asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerMoveStorageLocationLog." : string.Empty);
        }
    }
}
