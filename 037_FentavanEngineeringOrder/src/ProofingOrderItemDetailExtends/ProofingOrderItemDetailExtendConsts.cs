/*
 * Holds item-detail extension length limits and a default sort by OrderId ascending, for example
 * "ProofingOrderItemDetailExtend.OrderId asc". Barcode allows 32 characters, while the CNC
 * barcode, UPI and RowId fields allow 50.
 */
namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends
{
    public static class ProofingOrderItemDetailExtendConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int BarcodeMaxLength = 32;
        public const int CncBarcode1MaxLength = 50;
        public const int TopUPIMaxLength = 50;
        public const int BackUPIMaxLength = 50;
        public const int RowIdMaxLength = 50;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderItemDetailExtend." : string.Empty);
        }
    }
}
