/*
 * Holds the length limits for order header fields and builds the default sort on Address. Address,
 * Contact, Tel and the two delivery address fields share 300. The handler and auditor fields,
 * among others, share 256, and the color and OrderInfo fields share 80. GetDefaultSorting places
 * "CatalogProductOrder." or nothing in front of "Address asc".
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrders
{
    public static class CatalogProductOrderConsts
    {
        /// <summary>
        /// The default sort is on Address, one of the 300-character fields.
        /// </summary>
        private const string DefaultSorting = "{0}Address asc";

        public const Int32 AddressMaxLength = 300;

        public const Int32 AdmiterMaxLength = 256;

        public const Int32 ArticlenoMaxLength = 30;

        public const Int32 AuditNameMaxLength = 50;

        public const Int32 ClientMaxLength = 80;

        public const Int32 ClosingPersonMaxLength = 256;

        public const Int32 Colour1MaxLength = 80;

        public const Int32 Colour2MaxLength = 80;

        public const Int32 Colour3MaxLength = 80;

        public const Int32 Colour4MaxLength = 80;

        public const Int32 Colour5MaxLength = 80;

        public const Int32 CommMaxLength = 80;

        public const Int32 ConsigneeMaxLength = 256;

        public const Int32 ContactMaxLength = 300;

        public const Int32 CustomerMaxLength = 80;

        public const Int32 DataAuditorMaxLength = 256;

        public const Int32 DataBaseNameMaxLength = 50;

        public const Int32 DealerShipNameMaxLength = 256;

        public const Int32 DeliveryWayMaxLength = 50;

        public const Int32 DesignMaxLength = 30;

        public const Int32 DoorColourMaxLength = 80;

        public const Int32 DwgAuditorMaxLength = 256;

        public const Int32 EmployeeMaxLength = 30;

        public const Int32 ExpressDeliveryAddressMaxLength = 300;

        /// <summary>
        /// FCode is 20 here, matching FactoryConsts.FCodeMaxLength, whereas CatalogProductConsts
        /// allows 200.
        /// </summary>
        public const Int32 FCodeMaxLength = 20;

        public const Int32 GeneratePackageHandlerMaxLength = 256;

        public const Int32 GenerateQuoteHandlerMaxLength = 256;

        public const Int32 HandlerMaxLength = 256;

        public const Int32 IpAddressMaxLength = 30;

        public const Int32 LogDeliveryAddressMaxLength = 300;

        public const Int32 LogisticsMaxLength = 50;

        public const Int32 LogisticsTelMaxLength = 50;

        /// <summary>
        /// OrderId and ParentOrderId both allow 30, so any value that fits OrderId also fits
        /// ParentOrderId.
        /// </summary>
        public const Int32 OrderIdMaxLength = 30;

        /// <summary>
        /// The ten OrderInfo limits appear in text order (1, then 10, then 2 to 9), and each one is
        /// 80.
        /// </summary>
        public const Int32 OrderInfo1MaxLength = 80;

        public const Int32 OrderInfo10MaxLength = 80;

        public const Int32 OrderInfo2MaxLength = 80;

        public const Int32 OrderInfo3MaxLength = 80;

        public const Int32 OrderInfo4MaxLength = 80;

        public const Int32 OrderInfo5MaxLength = 80;

        public const Int32 OrderInfo6MaxLength = 80;

        public const Int32 OrderInfo7MaxLength = 80;

        public const Int32 OrderInfo8MaxLength = 80;

        public const Int32 OrderInfo9MaxLength = 80;

        public const Int32 ParentOrderIdMaxLength = 30;

        public const Int32 ProgramMaxLength = 80;

        public const Int32 RemarkMaxLength = 150;

        public const Int32 RoomNameMaxLength = 50;

        public const Int32 SalesmanMaxLength = 30;

        public const Int32 SalesOrderNoMaxLength = 30;

        /// <summary>
        /// StandardPartCode is capped at 32 here but at 100 in CatalogProductOrderItemDetailConsts,
        /// so a detail code longer than 32 will not fit this field.
        /// </summary>
        public const Int32 StandardPartCodeMaxLength = 32;

        public const Int32 TelMaxLength = 300;

        public const Int32 TextLongMaxLength = 255;

        public const Int32 TextShortMaxLength = 255;

        public const Int32 WorkflowInstanceIdMaxLength = 64;

        public const Int32 WSCodeMaxLength = 50;

        /// <summary>
        /// Passing true returns "CatalogProductOrder.Address asc" and passing false returns
        /// "Address asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrder." : string.Empty);
        }
    }
}
