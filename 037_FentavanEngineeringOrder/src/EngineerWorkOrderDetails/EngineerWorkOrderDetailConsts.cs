/*
 * Groups the length limits for work-order-detail strings and a default sort on Barcode ascending.
 * These are public const fields, so their values are copied into any assembly that references them
 * when that assembly is compiled. A changed limit takes effect there only after that assembly is
 * rebuilt.
 */
namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    public static class EngineerWorkOrderDetailConsts
    {
        private const string DefaultSorting = "{0}Barcode asc";
        public const int BarcodeMaxLength = 32;
        public const int CncBarcode1MaxLength = 32;
        public const int CncBarcode2MaxLength = 32;
        public const int CurrentOPCodeMaxLength = 20;
        public const int DetailNameMaxLength = 255;
        public const int HandlerMaxLength = 30;
        public const int LastOPCodeMaxLength = 20;
        public const int MatgridMaxLength = 50;
        public const int MatidMaxLength = 50;
        public const int MatnameMaxLength = 100;
        public const int NextOPCodeMaxLength = 20;
        public const int OperatePeopleMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int Prf1MaxLength = 32;
        public const int Prf2MaxLength = 32;
        public const int Prf3MaxLength = 32;
        public const int Prf4MaxLength = 32;
        public const int RetractHandlerMaxLength = 100;
        public const int RoutingMaxLength = 500;
        public const int ScanTypeMaxLength = 50;
        public const int UpiMaxLength = 32;
        public const int WonoMaxLength = 30;
        public const int SingleMaxLength = 20;
        public const int ProductNameMaxLength = 30;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            // The template's {0} receives either the entity prefix with its trailing dot or an
            // empty string. This gives "EngineerWorkOrderDetail.Barcode asc" or "Barcode asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineerWorkOrderDetail." : string.Empty);
        }
    }
}
