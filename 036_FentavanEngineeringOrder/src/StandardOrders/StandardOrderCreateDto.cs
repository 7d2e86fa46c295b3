/*
 * Holds one standard order to create together with its items; ImportOrderDto.OrderCreateList
 * carries a list of these as JSON. Text fields carry literal length caps, OrderId is the only
 * Required string, and the dates, several counts and the Guid links are nullable. Because fields
 * are also set by name from an Excel template, renaming a property, odd spellings such as
 * WarehousDate and Lchange included, changes which template value fills it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.EngineeringOrder.StandardOrderItems;

namespace Fentavan.EngineeringOrder.StandardOrders
{
    /// <summary>
    /// A standard order to create with its items, as an import builds it (fields are also set by
    /// name from an Excel template).
    /// </summary>
    public class StandardOrderCreateDto
    {
        /// <summary>
        /// Caps apply only when DataAnnotations validation runs on this object, and deserialising
        /// it from the import JSON does not check them by itself. StringLength lets null through,
        /// so every capped field here except OrderId may be absent.
        /// </summary>
        [StringLength(300)]
        public string Address { get; set; }
        public DateTime? AdmitDate { get; set; }
        [StringLength(256)]
        public string Admiter { get; set; }
        [StringLength(30)]
        public string Articleno { get; set; }
        [StringLength(50)]
        public string AuditName { get; set; }
        /// <summary>
        /// Required cannot fail on an int, which always holds a value, so a count the import leaves
        /// out arrives as 0; the Required bools likewise arrive as false.
        /// </summary>
        [Required]
        public int AuditStatus { get; set; }
        [Required]
        public int CheckChangeCount { get; set; }
        [Required]
        public int CheckMetailErrorCount { get; set; }
        [Required]
        public int CheckMetailPassCount { get; set; }
        [Required]
        public int CheckPxmCount { get; set; }
        [StringLength(80)]
        public string Client { get; set; }
        [StringLength(256)]
        public string ClosingPerson { get; set; }
        public DateTime? ClosingTime { get; set; }
        [StringLength(80)]
        public string Colour1 { get; set; }
        [StringLength(80)]
        public string Colour2 { get; set; }
        [StringLength(80)]
        public string Colour3 { get; set; }
        [StringLength(80)]
        public string Colour4 { get; set; }
        [StringLength(80)]
        public string Colour5 { get; set; }
        [StringLength(80)]
        public string Comm { get; set; }
        [StringLength(256)]
        public string Consignee { get; set; }
        [StringLength(300)]
        public string Contact { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
        [StringLength(20)]
        public string DataAuditor { get; set; }
        /// <summary>
        /// This and the other DateTime? fields stay null when the source gives no date.
        /// </summary>
        public DateTime? DateCreate { get; set; }
        public Guid? DealerId { get; set; }
        [StringLength(256)]
        public string DealerShipName { get; set; }
        public DateTime? DeliveryDate { get; set; }
        [StringLength(50)]
        public string DeliveryWay { get; set; }
        [StringLength(30)]
        public string Design { get; set; }
        [StringLength(80)]
        public string DoorColour { get; set; }
        [StringLength(20)]
        public string DwgAuditor { get; set; }
        [StringLength(30)]
        public string Employee { get; set; }
        public DateTime? ExceptionDate { get; set; }
        [StringLength(300)]
        public string ExpressDeliveryAddress { get; set; }
        /// <summary>
        /// A plain string with no cap; nothing here parses it.
        /// </summary>
        public string ExtraProperties { get; set; }
        public Guid? FactoryId { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        /// <summary>
        /// The one decimal field, so base-10 fractions such as 0.1 stay exact; as with the ints,
        /// Required cannot fail here and a missing value is 0.
        /// </summary>
        [Required]
        public Decimal FinalPayment { get; set; }
        [StringLength(20)]
        public string Handler { get; set; }
        public int? InBoundCount { get; set; }
        [Required]
        public bool IsClose { get; set; }
        [Required]
        public bool IsCreateProductionSolution { get; set; }
        [Required]
        public bool IsEdited { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from false, unlike the Required bools around it.
        /// </summary>
        public bool? IsException { get; set; }
        [Required]
        public bool IsStandardPart { get; set; }
        [Required]
        public bool IsUrgent { get; set; }
        [Required]
        public bool IsWccOrder { get; set; }
        public DateTime? Lchange { get; set; }
        [StringLength(300)]
        public string LogDeliveryAddress { get; set; }
        [StringLength(50)]
        public string Logistics { get; set; }
        [StringLength(50)]
        public string LogisticsTel { get; set; }
        [Required]
        public int OrderCnt { get; set; }
        public Guid? OrderExtendId { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and the cap is 30 characters.
        /// When ImportOrderDto.newOrderId is given it replaces this imported value, and
        /// ParentOrderId shares the same cap.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(80)]
        public string OrderInfo1 { get; set; }
        [StringLength(80)]
        public string OrderInfo10 { get; set; }
        [StringLength(80)]
        public string OrderInfo2 { get; set; }
        [StringLength(80)]
        public string OrderInfo3 { get; set; }
        [StringLength(80)]
        public string OrderInfo4 { get; set; }
        [StringLength(80)]
        public string OrderInfo5 { get; set; }
        [StringLength(80)]
        public string OrderInfo6 { get; set; }
        [StringLength(80)]
        public string OrderInfo7 { get; set; }
        [StringLength(80)]
        public string OrderInfo8 { get; set; }
        [StringLength(80)]
        public string OrderInfo9 { get; set; }
        public Guid? OrderStatusId { get; set; }
        public int? OutBoundCount { get; set; }
        public int? PackageQtys { get; set; }
        public int? PackageType { get; set; }
        [StringLength(30)]
        public string ParentOrderId { get; set; }
        [Required]
        public int ProductCnt { get; set; }
        [Required]
        public int ProductionType { get; set; }
        [StringLength(80)]
        public string Program { get; set; }
        [StringLength(150)]
        public string Remark { get; set; }
        public DateTime? ShippingDate { get; set; }
        [StringLength(32)]
        public string StandardPartCode { get; set; }
        [Required]
        public int Status { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [StringLength(255)]
        public string TextShort { get; set; }
        public DateTime? WarehousDate { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// Not initialised, so it is null unless the import fills it; treat null as an order
        /// without items.
        /// </summary>
        public List<StandardOrderItemCreateDto> StandardOrderItemCreateDtos { get; set; }
    }
}
