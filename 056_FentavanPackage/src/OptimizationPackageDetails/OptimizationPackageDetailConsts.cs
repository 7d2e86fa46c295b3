/*
 * Collects the maximum lengths for optimization package detail fields, covering order, product,
 * material, routing and grouping text, and builds a default sort by AssembleCode with an optional
 * entity-name prefix.
 */
namespace Fentavan.Package.OptimizationPackageDetails
{
    public static class OptimizationPackageDetailConsts
    {
        private const string DefaultSorting = "{0}AssembleCode asc";

        public const int AssembleCodeMaxLength = 50;
        public const int CabinetAssemblyMaxLength = 50;
        /// <summary>
        /// Each of the two barcode columns gets 50 characters, the same size as the single
        /// CncBarcodeLength in the package detail constants.
        /// </summary>
        public const int CncBarcode1MaxLength = 50;
        public const int CncBarcode2MaxLength = 50;
        public const int ComponentAssemblyMaxLength = 50;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int DiscriminatorMaxLength = 128;
        public const int MatnameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int OrderItemIdMaxLength = 50;
        /// <summary>
        /// PACategory allows 64 characters here but only 30 in the optimization package constants,
        /// so a value that fits a detail can exceed the package-level limit.
        /// </summary>
        public const int PACategoryMaxLength = 64;
        public const int PosstrMaxLength = 30;
        public const int ProductNameMaxLength = 100;
        public const int RoutingMaxLength = 500;
        public const int RowIdMaxLength = 50;
        public const int ScanNameMaxLength = 50;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        public const int GroupKeyMaxLength = 50;
        public const int UnitMaxLength = 255;
        public const int UpiMaxLength = 32;
        public const int PackageNoMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "OptimizationPackageDetail.AssembleCode asc"; false gives "AssembleCode
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "OptimizationPackageDetail." : string.Empty);
        }
    }
}
