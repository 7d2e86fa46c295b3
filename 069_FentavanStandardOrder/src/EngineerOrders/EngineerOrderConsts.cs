/*
 * Holds the default ordering and the field length limits for engineer orders. GetDefaultSorting
 * builds ordering text from one template and adds the entity name on request. The constants run in
 * text order and cluster by field family. The colour and order info slots take 80, Address,
 * Contact and the delivery addresses take 300, and Admiter, ClosingPerson, Consignee and
 * DealerShipName take 256.
 */
namespace Fentavan.StandardOrder.EngineerOrders
{
    public static class EngineerOrderConsts
    {
        private const string DefaultSorting = "{0}Address asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True gives "EngineerOrder.Address asc" and false gives "Address asc". Only the
            // prefix changes; the property and the direction stay fixed in the template.
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrder." : string.Empty);
        }

        public const int AddressMaxLength = 300;
        public const int AdmiterMaxLength = 256;
        public const int ArticlenoMaxLength = 30;
        public const int AuditNameMaxLength = 50;
        public const int ClientMaxLength = 80;
        public const int ClosingPersonMaxLength = 256;
        public const int Colour1MaxLength = 80;
        public const int Colour2MaxLength = 80;
        public const int Colour3MaxLength = 80;
        public const int Colour4MaxLength = 80;
        public const int Colour5MaxLength = 80;
        public const int CommMaxLength = 80;
        public const int ConsigneeMaxLength = 256;
        public const int ContactMaxLength = 300;
        public const int CustomerMaxLength = 80;
        public const int DataAuditorMaxLength = 20;
        public const int DealerShipNameMaxLength = 256;
        public const int DeliveryWayMaxLength = 50;
        public const int DesignMaxLength = 30;
        public const int DoorColourMaxLength = 80;
        public const int DwgAuditorMaxLength = 20;
        public const int EmployeeMaxLength = 30;
        public const int ExpressDeliveryAddressMaxLength = 300;
        public const int FCodeMaxLength = 20;
        public const int HandlerMaxLength = 20;
        public const int LogDeliveryAddressMaxLength = 300;
        public const int LogisticsMaxLength = 50;
        public const int LogisticsTelMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int OrderInfo1MaxLength = 80;
        /// <summary>
        /// OrderInfo10 sits between OrderInfo1 and OrderInfo2 because the list follows text order,
        /// not numeric order. All ten of these slots share the limit of 80.
        /// </summary>
        public const int OrderInfo10MaxLength = 80;
        public const int OrderInfo2MaxLength = 80;
        public const int OrderInfo3MaxLength = 80;
        public const int OrderInfo4MaxLength = 80;
        public const int OrderInfo5MaxLength = 80;
        public const int OrderInfo6MaxLength = 80;
        public const int OrderInfo7MaxLength = 80;
        public const int OrderInfo8MaxLength = 80;
        public const int OrderInfo9MaxLength = 80;
        public const int ParentOrderIdMaxLength = 30;
        public const int ProgramMaxLength = 80;
        public const int RemarkMaxLength = 150;
        public const int SalesOrderNoMaxLength = 30;
        public const int StandardPartCodeMaxLength = 32;
        /// <summary>
        /// TextLong and TextShort share the same limit of 255 despite their names.
        /// </summary>
        public const int TextLongMaxLength = 255;
        public const int TextShortMaxLength = 255;
        public const int WSCodeMaxLength = 50;
    }
}
