/*
 * Carries the fields a client sends to create one engineering order, and declares their input
 * limits with DataAnnotations attributes that a validator checks. String properties carry only a
 * maximum length, so null and shorter values pass. Nullable dates, ids, counts and one flag may be
 * left out, while the non-nullable ints, bools and the decimal always hold a value. Status is the
 * one property with an initializer, so a new instance already holds a declared enum member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrders
{
    public class EngineerOrderCreateDto
    {
        /// <summary>
        /// StringLength sets only a maximum. Null and empty strings pass, and a 301-character
        /// address fails.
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
        /// Required only checks for null, and a non-nullable int is never null. An AuditStatus left
        /// out of the request therefore arrives as 0 and passes. The same holds for every Required
        /// int, bool and the decimal below.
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
        public DateTime? DateCreate { get; set; }
        /// <summary>
        /// Both Guid ids are nullable with no attribute, so null is accepted and is distinct from
        /// Guid.Empty.
        /// </summary>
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
        public Guid? FactoryId { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        [Required]
        public decimal FinalPayment { get; set; }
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
        /// IsException is the only nullable flag here. The other Is flags cannot be null and
        /// default to false.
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
        /// <summary>
        /// OrderId is the only Required string. Required rejects null, empty and whitespace-only
        /// text, so with StringLength it must hold 1 to 30 characters including a non-space: "   "
        /// fails and "A-1" passes.
        /// </summary>
        [StringLength(30)]
        [Required]
        public string OrderId { get; set; }
        /// <summary>
        /// The OrderInfo fields run in ordinal order, so OrderInfo10 sits between OrderInfo1 and
        /// OrderInfo2. Each is capped at 80 characters.
        /// </summary>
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
        /// <summary>
        /// Enum.GetValues returns members sorted by unsigned underlying value, and GetValue(0)
        /// takes the first. The default is therefore the lowest declared member, not
        /// default(ImportEngineerOrderStatus): with members 1, 2 and 3 it would be 1 rather than
        /// the undeclared 0. An enum with no members would make GetValue(0) throw.
        /// </summary>
        [Required]
        public ImportEngineerOrderStatus Status { get; set; } = (ImportEngineerOrderStatus)Enum.GetValues(typeof(ImportEngineerOrderStatus)).GetValue(0);
        [StringLength(150)]
        public string Remark { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        public DateTime? ShippingDate { get; set; }
        [StringLength(32)]
        public string StandardPartCode { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [StringLength(255)]
        public string TextShort { get; set; }
        public DateTime? WarehousDate { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
    }
}
