/*
 * Length limits for sales order detail rows, ordered by Sequence ascending, or
 * "SalesOrderDetail.Sequence asc" with the prefix.
 */
namespace Fentavan.SalesOrder.SalesOrderDetails
{
    public static class SalesOrderDetailConsts
    {
        private const string DefaultSorting = "{0}Sequence asc";
        /// <summary>
        /// ProductCode allows 30 characters, as ProductCode does in SalesOrderCatalogProductConsts,
        /// but ProductName allows only 50 against 100 there.
        /// </summary>
        public const int ProductCodeMaxLength = 30;
        public const int ProductNameMaxLength = 50;
        public const int DescriptionMaxLength = 300;
        public const int StyleCodeMaxLength = 255;
        public const int StyleContentMaxLength = 255;
        public const int ColorMaxLength = 50;
        public const int DoorTypeMaxLength = 50;
        public const int WorkShopCodeMaxLength = 50;
        public const int InventoryCodeMaxLength = 50;
        /// <summary>
        /// DetailInfo1 to DetailInfo5 share a 300-character limit.
        /// </summary>
        public const int DetailInfo1MaxLength = 300;
        public const int DetailInfo2MaxLength = 300;
        public const int DetailInfo3MaxLength = 300;
        public const int DetailInfo4MaxLength = 300;
        public const int DetailInfo5MaxLength = 300;
        /// <summary>
        /// Remark allows 10000 characters, far more than any other field in this class.
        /// </summary>
        public const int RemarkMaxLength = 10000;
        /// <summary>
        /// OrderId, OrderNo and SalesOrderNo are all capped at 30 characters.
        /// </summary>
        public const int OrderIdMaxLength = 30;
        public const int UpLoadFileMaxLength = 255;
        public const int OrderNoMaxLength = 30;
        public const int ProductSpecificationMaxLength = 30;
        public const int FloorCabinetMaxLength = 20;
        public const int EdgeBandingMaxLength = 20;
        public const int OpeningDirectionMaxLength = 20;
        public const int DoorHandleMaxLength = 30;
        public const int DoorHandleDirectionMaxLength = 20;
        public const int ValuationMethodMaxLength = 20;
        public const int BullionStyleMaxLength = 30;
        public const int SalesOrderNoMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderDetail." : string.Empty);
        }
    }
}
