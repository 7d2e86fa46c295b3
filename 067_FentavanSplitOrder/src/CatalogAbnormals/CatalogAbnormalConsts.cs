/*
 * Keeps the length limits for the exception-log fields and a default ascending sort on
 * Description.
 */
namespace Fentavan.SplitOrder.CatalogAbnormals
{
    /// <summary>
    /// 拆单异常日志表Abnormal
    /// </summary>
    public static class CatalogAbnormalConsts
    {
        private const string DefaultSorting = "{0}Description asc";
        public const int DescriptionMaxLength = 500;
        public const int DetailNameMaxLength = 255;
        public const int ExporterMaxLength = 256;
        /// <summary>
        /// OrderId allows 100 characters here. The other classes in this document use 30 for
        /// OrderIdMaxLength.
        /// </summary>
        public const int OrderIdMaxLength = 100;
        public const int PlanNoMaxLength = 100;
        public const int ProductNameMaxLength = 100;
        public const int UPIMaxLength = 50;
        public const int FCodeMaxLength = 20;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogAbnormal.Description asc"; false yields "Description asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogAbnormal." : string.Empty);
        }
    }
}
