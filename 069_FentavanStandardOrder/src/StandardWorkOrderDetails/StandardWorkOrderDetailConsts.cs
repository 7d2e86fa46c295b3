/*
 * Supplies per-field length limits and a default sort clause, by Barcode, for
 * StandardWorkOrderDetail data.
 */
namespace Fentavan.StandardOrder.StandardWorkOrderDetails
{
    public static class StandardWorkOrderDetailConsts
    {
        private const string DefaultSorting = "{0}Barcode asc";
    
        public const int BarcodeMaxLength = 32;
        public const int CncBarcode1MaxLength = 50;
        public const int CncBarcode2MaxLength = 50;
        /// <summary>
        /// CurrentOPCode, LastOPCode and NextOPCode all allow 20 characters, the same as the OPCode
        /// limits in the other constants classes.
        /// </summary>
        public const int CurrentOPCodeMaxLength = 20;
        public const int DetailNameMaxLength = 255;
        /// <summary>
        /// Handler, OperatePeople and RetractHandler allow 256 characters each.
        /// </summary>
        public const int HandlerMaxLength = 256;
        public const int LastOPCodeMaxLength = 20;
        public const int MatgridMaxLength = 50;
        public const int MatidMaxLength = 50;
        public const int MatnameMaxLength = 100;
        public const int NextOPCodeMaxLength = 20;
        public const int OperatePeopleMaxLength = 256;
        public const int OrderIdMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        /// <summary>
        /// Prf1 to Prf4 allow 32 characters, far less than the 100 allowed for Prfid and Prfname in
        /// the solution detail part constants.
        /// </summary>
        public const int Prf1MaxLength = 32;
        public const int Prf2MaxLength = 32;
        public const int Prf3MaxLength = 32;
        public const int Prf4MaxLength = 32;
        public const int ProductNameMaxLength = 30;
        public const int RetractHandlerMaxLength = 256;
        public const int RoutingMaxLength = 500;
        public const int ScanTypeMaxLength = 50;
        public const int SingleMaxLength = 20;
        public const int UpiMaxLength = 50;
        public const int WonoMaxLength = 40;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // The prefixed result is "StandardWorkOrderDetail.Barcode asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardWorkOrderDetail." : string.Empty);
        }
    }
}
