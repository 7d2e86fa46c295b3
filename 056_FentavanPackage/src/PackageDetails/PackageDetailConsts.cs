/*
 * Gathers the maximum lengths for package detail fields, from order and product text to grouping,
 * container and subcontractor values, and builds the default sort by OrderId. As in the sibling
 * constants classes, GetDefaultSorting fills its single placeholder with either the entity-name
 * prefix or nothing.
 */
namespace Fentavan.Package.PackageDetails
{
    public static class PackageDetailConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int SalesOrderNoMaxLength = 30;
        public const int ScanNameMaxLength = 50;
        public const int UpiMaxLength = 32;
        public const int DiscriminatorMaxLength = 128;
        public const int DetailNameMaxLength = 255;
        public const int MatnameMaxLength = 100;
        public const int UnitMaxLength = 255;
        public const int ProductNameMaxLength = 100;
        public const int SolutionConfigNameMaxLength = 50;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int PACategoryMaxLength = 64;
        public const int RoutingMaxLength = 500;
        public const int CpidMaxLength = 100;
        public const int RowIdMaxLength = 50;
        /// <summary>
        /// This name has no MaxLength suffix; its value, 50, matches each barcode limit in the
        /// optimization detail constants.
        /// </summary>
        public const int CncBarcodeLength = 50;
        public const int TextLongMaxLength = 255;
        public const int ArticleIDMaxLength = 255;
        public const int SpecialProcessMaxLength = 100;
        public const int MatgridMaxLength = 50;
        public const int CustomerMaxLength = 80;
        public const int CabinetNameMaxLength = 200;

        public const int GroupKeyMaxLength = 50;
        public const int GroupNameMaxLength = 255;
        public const int OrderExtendInfoMaxLength = 200;
        public const int PackageNoMaxLength = 50;
        /// <summary>
        /// At 10 characters, this is the tightest text limit in this class.
        /// </summary>
        public const int ContainerNumberMaxLength = 10;
        public const int SubcontractorMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "PackageDetail.OrderId asc"; false gives "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "PackageDetail." : string.Empty);
        }
    }
}
