/*
 * Length limits for design hard detail rows, ordered by SalesOrderId, or
 * "SalesOrderDesignHardDetail.SalesOrderId asc" with the prefix.
 */
namespace Fentavan.SalesOrder.SalesOrderDesignHardDetails
{
    public static class SalesOrderDesignHardDetailConsts
    {
        private const string DefaultSorting = "{0}SalesOrderId asc";
        /// <summary>
        /// SalesOrderId and BrandGoodId allow 200 characters here, while SalesOrderDesignHardConsts
        /// and the soft detail cap SalesOrderId at 60; every field from Type to TagName allows 300.
        /// </summary>
        public const int SalesOrderIdMaxLength = 200;
        public const int BrandGoodIdMaxLength = 200;
        public const int TypeMaxLength = 300;
        public const int ImageUrlMaxLength = 300;
        public const int NameMaxLength = 300;
        public const int PurchaseLinkMaxLength = 300;
        public const int BrandMaxLength = 300;
        public const int CodeMaxLength = 300;
        public const int ModelMaxLength = 300;
        public const int SpecificationMaxLength = 300;
        public const int UnitMaxLength = 300;
        public const int RemarkMaxLength = 300;
        public const int TagIdMaxLength = 300;
        public const int TagNameMaxLength = 300;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderDesignHardDetail." : string.Empty);
        }
    }
}
