/*
 * Defines length limits for package-detail strings and a default sort by AssembleCode ascending.
 * Routing is the longest at 500 characters, while OrderId and Posstr are the shortest at 30.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetails
{
    public static class ProofingOrderPackageDetailConsts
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
        public const int RowIdMaxLength = 50;
        public const int ScanNameMaxLength = 50;
        /// <summary>
        /// SolutionConfigCode allows 40 characters here and SolutionConfigName allows 50.
        /// </summary>
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        public const int UnitMaxLength = 255;
        public const int UpiMaxLength = 32;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "ProofingOrderPackageDetail.AssembleCode asc". Passing false
            // gives "AssembleCode asc".
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderPackageDetail." : string.Empty);
        }
    }
}
