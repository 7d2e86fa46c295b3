/*
 * Length limits for design soft detail rows, sorted by SalesOrderId ascending, or
 * "SalesOrderDesignSoftDetail.SalesOrderId asc" with the prefix.
 */
namespace Fentavan.SalesOrder.SalesOrderDesignSoftDetails
{
    public static class SalesOrderDesignSoftDetailConsts
    {
        private const string DefaultSorting = "{0}SalesOrderId asc";
        /// <summary>
        /// SalesOrderId is capped at 60 here but at 200 in SalesOrderDesignHardDetailConsts, so an
        /// order id fits both tables only when it is at most 60 characters.
        /// </summary>
        public const int SalesOrderIdMaxLength = 60;
        /// <summary>
        /// BrandGoodId allows 200, as in the hard detail; all remaining fields, from Type down to
        /// MaterialLocationName, allow 300.
        /// </summary>
        public const int BrandGoodIdMaxLength = 200;
        public const int TypeMaxLength = 300;
        public const int ImageUrlMaxLength = 300;
        public const int NameMaxLength = 300;
        public const int PurchaseLinkMaxLength = 300;
        public const int BrandMaxLength = 300;
        public const int CodeMaxLength = 300;
        public const int ModelMaxLength = 300;
        public const int UnitMaxLength = 300;
        public const int RemarkMaxLength = 300;
        public const int SizeMaxLength = 300;
        public const int CatIdMaxLength = 300;
        public const int CatNameMaxLength = 300;
        public const int TagIdMaxLength = 300;
        public const int TagNameMaxLength = 300;
        /// <summary>
        /// The material fields share the same 300 limit as the rest.
        /// </summary>
        public const int MaterialIdMaxLength = 300;
        public const int BrandGoodMaterialIdMaxLength = 300;
        public const int MaterialNameMaxLength = 300;
        public const int PreviewImageMaxLength = 300;
        public const int MaterialCodeMaxLength = 300;
        public const int CompositionMaxLength = 300;
        public const int GradeMaxLength = 300;
        public const int SpecificationMaxLength = 300;
        public const int CommentsMaxLength = 300;
        public const int MaterialLocationIdMaxLength = 300;
        public const int MaterialLocationNameMaxLength = 300;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderDesignSoftDetail." : string.Empty);
        }
    }
}
