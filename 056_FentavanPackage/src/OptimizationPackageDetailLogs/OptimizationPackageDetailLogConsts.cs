/*
 * Length limits for optimization package detail log fields and the default sort, which orders by
 * NewPackageCode ascending.
 */
namespace Fentavan.Package.OptimizationPackageDetailLogs
{
    public static class OptimizationPackageDetailLogConsts
    {
        private const string DefaultSorting = "{0}NewPackageCode asc";

        public const int NewPackageCodeMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int OriginalPackageCodeMaxLength = 50;
        public const int RemarkMaxLength = 500;
        public const int ScanNameMaxLength = 50;
        /// <summary>
        /// Upi is capped at 32, the same as the Upi limits in the package detail and optimization
        /// package detail constants.
        /// </summary>
        public const int UpiMaxLength = 32;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "OptimizationPackageDetailLog.NewPackageCode asc"; false gives
            // "NewPackageCode asc".
            return string.Format(DefaultSorting, withEntityName ? "OptimizationPackageDetailLog." : string.Empty);
        }
    }
}
