/*
 * Collects the maximum-length constants for after-sales item detail fields, together with a helper
 * that builds the default sort expression on ArticleID ascending. The helper can prefix the column
 * with the entity name for queries that need a qualified column.
 */
namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public static class AfterSalesOrderItemDetailConsts
    {
        /// <summary>
        /// GetDefaultSorting fills the {0} placeholder with either the entity prefix or nothing.
        /// The sort column itself is fixed.
        /// </summary>
        private const string DefaultSorting = "{0}ArticleID asc";

        public const int ArticleIDMaxLength = 255;
        public const int BarcodeMaxLength = 32;
        public const int CncBarcode1MaxLength = 50;
        public const int CncBarcode2MaxLength = 50;
        public const int CpidMaxLength = 100;
        public const int DetailNameMaxLength = 255;
        public const int DiscriminatorMaxLength = 128;
        public const int MatgridMaxLength = 50;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int RoutingMaxLength = 500;
        public const int UnitMaxLength = 255;
        public const int PRFID1MaxLength = 100;
        public const int PRFID2MaxLength = 100;
        public const int PRFID3MaxLength = 100;
        public const int PRFID4MaxLength = 100;
        public const int RemarkMaxLength = 500;
        public const int ProductNameMaxLength = 30;
        public const int ResponsibleDepartMaxLength = 100;
        public const int ResponsiblePeopleMaxLength = 256;
        public const int ArtDescript1MaxLength = 256;
        public const int WSNameMaxLength = 150;
        public const int WorkstationMaxLength = 256;
        /// <summary>
        /// At 2560, ImagesMaxLength is the largest limit in this class, ten times the 256 used by
        /// several other fields here.
        /// </summary>
        public const int ImagesMaxLength = 2560;
        public const int ProductInfoMaxLength = 80;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // For example, true yields "AfterSalesOrderItemDetail.ArticleID asc" and false yields
            // "ArticleID asc".
            return string.Format(DefaultSorting, withEntityName ? "AfterSalesOrderItemDetail." : string.Empty);
        }
    }
}
