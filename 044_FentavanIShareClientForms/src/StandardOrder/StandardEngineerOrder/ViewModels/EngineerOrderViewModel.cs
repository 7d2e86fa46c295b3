/*
 * Carries one engineer order for binding, with settable properties and no logic. Nullable types
 * mark the values that may be absent: dates, counts, IDs and the exception flag. Non-nullable
 * numbers and flags default to 0 or false when a source leaves them unset. `Status` uses the
 * `ImportEngineerOrderStatus` enum, while `AuditStatus`, `ProductionType` and the package fields
 * stay plain ints whose values are not defined here.
 */
using Fentavan.StandardOrder.EngineerOrders;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardEngineerOrder.ViewModels
{
    /// <summary>
    /// An engineer order of a standard order.
    /// </summary>
    public class EngineerOrderViewModel
    {
        /// <summary>
        /// Key of the order; the string `OrderId` and `ParentOrderId` sit alongside it as separate
        /// values.
        /// </summary>
        public Guid Id { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Nullable, so null means no date has been set; the same holds for the other `DateTime?`
        /// fields.
        /// </summary>
        public DateTime? AdmitDate { get; set; }
        public string Admiter { get; set; }
        public string Articleno { get; set; }
        public string AuditName { get; set; }
        /// <summary>
        /// A plain int with no enum attached, so its allowed values are not given by this class.
        /// </summary>
        public int AuditStatus { get; set; }
        /// <summary>
        /// These four counts are non-nullable and read 0 when no value was supplied.
        /// </summary>
        public int CheckChangeCount { get; set; }
        public int CheckMetailErrorCount { get; set; }
        public int CheckMetailPassCount { get; set; }
        public int CheckPxmCount { get; set; }
        public string Client { get; set; }
        public string ClosingPerson { get; set; }
        public DateTime? ClosingTime { get; set; }
        public string Colour1 { get; set; }
        public string Colour2 { get; set; }
        public string Colour3 { get; set; }
        public string Colour4 { get; set; }
        public string Colour5 { get; set; }
        public string Comm { get; set; }
        public string Consignee { get; set; }
        public string Contact { get; set; }
        public string Customer { get; set; }
        public string DataAuditor { get; set; }
        public DateTime? DateCreate { get; set; }
        /// <summary>
        /// Nullable links to other records; null means no link.
        /// </summary>
        public Guid? DealerId { get; set; }
        public string DealerShipName { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string DeliveryWay { get; set; }
        public string Design { get; set; }
        public string DoorColour { get; set; }
        public string DwgAuditor { get; set; }
        public string Employee { get; set; }
        public DateTime? ExceptionDate { get; set; }
        public string ExpressDeliveryAddress { get; set; }
        public Guid? FactoryId { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// Non-nullable decimal, so a missing amount reads as 0 and looks the same as a real zero.
        /// </summary>
        public decimal FinalPayment { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// Nullable, unlike `OrderCnt` and `ProductCnt`, so a count that was never supplied stays
        /// null and is not read as 0.
        /// </summary>
        public int? InBoundCount { get; set; }
        public bool IsClose { get; set; }
        public bool IsCreateProductionSolution { get; set; }
        public bool IsEdited { get; set; }
        /// <summary>
        /// Three states: true, false, or null when no value has been given; the other flags here
        /// are plain bools that default to false.
        /// </summary>
        public bool? IsException { get; set; }
        public bool IsStandardPart { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsWccOrder { get; set; }
        public DateTime? Lchange { get; set; }
        public string LogDeliveryAddress { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        public int OrderCnt { get; set; }
        public string OrderId { get; set; }
        public string OrderInfo1 { get; set; }
        public string OrderInfo10 { get; set; }
        public string OrderInfo2 { get; set; }
        public string OrderInfo3 { get; set; }
        public string OrderInfo4 { get; set; }
        public string OrderInfo5 { get; set; }
        public string OrderInfo6 { get; set; }
        public string OrderInfo7 { get; set; }
        public string OrderInfo8 { get; set; }
        public string OrderInfo9 { get; set; }
        public int? OutBoundCount { get; set; }
        /// <summary>
        /// Nullable ints, so the package values may be left unset.
        /// </summary>
        public int? PackageQtys { get; set; }
        public int? PackageType { get; set; }
        /// <summary>
        /// A string rather than a `Guid`, matching the type of `OrderId`.
        /// </summary>
        public string ParentOrderId { get; set; }
        public int ProductCnt { get; set; }
        /// <summary>
        /// A plain int whose meanings are not listed here.
        /// </summary>
        public int ProductionType { get; set; }
        public string Program { get; set; }
        public string Remark { get; set; }
        public string SalesOrderNo { get; set; }
        public DateTime? ShippingDate { get; set; }
        public string StandardPartCode { get; set; }
        /// <summary>
        /// The one status typed by an enum, unlike `AuditStatus`.
        /// </summary>
        public ImportEngineerOrderStatus Status { get; set; }
        public string TextLong { get; set; }
        public string TextShort { get; set; }
        public DateTime? WarehousDate { get; set; }
        public string WSCode { get; set; }
    }
}
