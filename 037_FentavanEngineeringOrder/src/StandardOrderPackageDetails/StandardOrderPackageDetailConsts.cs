/*
 * Maximum string lengths for package details, with a default sort ascending by AssembleCode.
 * Several values repeat the item detail set, including Cpid 100, DetailName 255, Discriminator
 * 128, Routing 500 and Unit 255.
 */
namespace Fentavan.EngineeringOrder.StandardOrderPackageDetails
{
    public static class StandardOrderPackageDetailConsts
    {
        private const string DefaultSorting = "{0}AssembleCode asc";
        public const int AssembleCodeMaxLength = 50;
        public const int CncBarcode1MaxLength = 50;
        public const int CncBarcode2MaxLength = 50;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int DiscriminatorMaxLength = 128;
        public const int MatnameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int OrderItemIdMaxLength = 50;
        public const int PACategoryMaxLength = 64;
        public const int PosstrMaxLength = 30;
        public const int ProductNameMaxLength = 100;
        public const int RoutingMaxLength = 500;
        /// <summary>
        /// RowId allows 50 characters here, compared with 30 in the transform set.
        /// </summary>
        public const int RowIdMaxLength = 50;
        public const int ScanNameMaxLength = 50;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        public const int UnitMaxLength = 255;
        /// <summary>
        /// Upi allows 32 characters, the same as in the package detail log.
        /// </summary>
        public const int UpiMaxLength = 32;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderPackageDetail.AssembleCode asc, and passing false
            // yields AssembleCode asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderPackageDetail." : string.Empty);
        }

    }
}
