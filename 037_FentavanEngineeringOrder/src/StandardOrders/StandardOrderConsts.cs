/*
 * Maximum string lengths for standard orders and their default sort expression, ascending by
 * Address. The values match ProofingOrderConsts one for one, so the two sets stay aligned only if
 * both are edited together. The constants are compiled into callers, so a changed value takes
 * effect only after those callers are rebuilt.
 */
namespace Fentavan.EngineeringOrder.StandardOrders
{
    public static class StandardOrderConsts
    {
        /// <summary>
        /// The single placeholder takes the entity prefix or an empty string.
        /// </summary>
        private const string DefaultSorting = "{0}Address asc";
        /// <summary>
        /// Address and the contact and delivery address fields share the largest limit here, 300
        /// characters.
        /// </summary>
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
        /// <summary>
        /// OrderId and ParentOrderId both allow 30 characters, the same OrderId limit used across
        /// the other order sets.
        /// </summary>
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// OrderInfo1 to OrderInfo10 all allow 80 characters and are listed in text order, 1, 10, 2
        /// to 9.
        /// </summary>
        public const int OrderInfo1MaxLength = 80;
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
        public const int StandardPartCodeMaxLength = 32;
        public const int TextLongMaxLength = 255;
        public const int TextShortMaxLength = 255;
        public const int WSCodeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrder.Address asc, and passing false yields Address asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrder." : string.Empty);
        }

    }
}
