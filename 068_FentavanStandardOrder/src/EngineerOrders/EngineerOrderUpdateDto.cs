/*
 * Carries the full set of editable fields for an engineering order, with the same names, types and
 * length limits as the create input. It holds no Id, so nothing in it says which order is being
 * changed. It differs from the create input in two ways: Status has no initializer, and it sits
 * next to StandardPartCode instead of after Program.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrders
{
    public class EngineerOrderUpdateDto
    {
        /// <summary>
        /// Every string here has only a maximum length, so a field left out arrives as null and
        /// passes validation. The type cannot tell an omitted field from one cleared on purpose.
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
        /// Required checks only for null, which a non-nullable int, bool or decimal never is. An
        /// AuditStatus left out therefore arrives as 0 and passes.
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
        /// The Guid ids are nullable with no attribute, so null is accepted and is distinct from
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
        /// IsException is the one nullable flag. The other flags read false when omitted.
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
        /// StringLength caps OrderId at 30 characters, and Required also rejects null, empty and
        /// whitespace-only values, so "   " fails while "A-1" passes.
        /// </summary>
        [StringLength(30)]
        [Required]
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
        public int? OutBoundCount { get; set; }
        public int? PackageQtys { get; set; }
        public int? PackageType { get; set; }
        [StringLength(30)]
        public string ParentOrderId { get; set; }
        /// <summary>
        /// ProductCnt and OrderCnt are plain ints with no Range attribute, so negative counts pass
        /// validation.
        /// </summary>
        [Required]
        public int ProductCnt { get; set; }
        [Required]
        public int ProductionType { get; set; }
        [StringLength(80)]
        public string Program { get; set; }
        [StringLength(150)]
        public string Remark { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        public DateTime? ShippingDate { get; set; }
        [StringLength(32)]
        public string StandardPartCode { get; set; }
        /// <summary>
        /// With no initializer, Status starts as the enum's zero value. If the request omits it,
        /// that value reaches the caller even when zero is not a declared member, because Required
        /// cannot detect a missing value type. The create input instead starts at the lowest
        /// declared member.
        /// </summary>
        [Required]
        public ImportEngineerOrderStatus Status { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [StringLength(255)]
        public string TextShort { get; set; }
        public DateTime? WarehousDate { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
    }
}
