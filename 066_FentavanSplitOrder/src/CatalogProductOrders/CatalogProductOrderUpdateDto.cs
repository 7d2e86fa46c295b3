/*
 * Holds the whole set of editable order values sent on an update: free text capped by
 * StringLength, counters and type codes as ints, money and area amounts as decimals, timestamps, a
 * row of boolean flags, and Guid keys to related records. The data-annotation checks run on the
 * bound object, so a value outside these limits is rejected before it is used. There is no Id
 * member, so the order being changed is named outside this object. The list filter input has a
 * counterpart for each field here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrders
{
    public class CatalogProductOrderUpdateDto
    {
        /// <summary>
        /// StringLength gives a maximum only: a 301-character address fails, and null passes
        /// because the attribute does not check null.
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
        /// On a non-nullable int, [Required] cannot fail; an omitted count or status stays 0, which
        /// reads the same as a sent 0.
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
        [StringLength(256)]
        public string DataAuditor { get; set; }
        [StringLength(50)]
        public string DataBaseName { get; set; }
        public DateTime? DateCreate { get; set; }
        /// <summary>
        /// Guid keys carry no existence check here, and null leaves the link empty.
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
        [StringLength(256)]
        public string DwgAuditor { get; set; }
        [StringLength(30)]
        public string Employee { get; set; }
        public DateTime? ExceptionDate { get; set; }
        [StringLength(300)]
        public string ExpressDeliveryAddress { get; set; }
        public Guid? FactoryId { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        /// <summary>
        /// Decimal keeps money amounts exact in base ten, so 0.1 plus 0.2 gives exactly 0.3 rather
        /// than a rounded binary value.
        /// </summary>
        [Required]
        public decimal FinalPayment { get; set; }
        [StringLength(256)]
        public string GeneratePackageHandler { get; set; }
        public DateTime? GeneratePackageTime { get; set; }
        [StringLength(256)]
        public string GenerateQuoteHandler { get; set; }
        public DateTime? GenerateQuoteTime { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        [Required]
        public int ImportFileType { get; set; }
        public int? InBoundCount { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        /// <summary>
        /// Each flag here is a plain bool, so an omitted flag is read as false, the same as an
        /// explicit false.
        /// </summary>
        [Required]
        public bool IsClose { get; set; }
        [Required]
        public bool IsCreateProductionSolution { get; set; }
        [Required]
        public bool IsEdited { get; set; }
        /// <summary>
        /// IsException is the only nullable flag, so besides true or false it can hold no value at
        /// all.
        /// </summary>
        public bool? IsException { get; set; }
        [Required]
        public bool IsGeneratePackage { get; set; }
        [Required]
        public bool IsGenerateQuote { get; set; }
        [Required]
        public bool IsManualOrder { get; set; }
        [Required]
        public bool IsQuotePass { get; set; }
        [Required]
        public bool IsRemedyOrder { get; set; }
        [Required]
        public bool IsStandardPart { get; set; }
        [Required]
        public bool IsSyncSucceed { get; set; }
        [Required]
        public bool IsUrgent { get; set; }
        [Required]
        public bool IsWccOrder { get; set; }
        /// <summary>
        /// DateTime? values carry no range check here; null stands for no time set.
        /// </summary>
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
        /// OrderId is the only string marked Required. With default settings, that check rejects
        /// null, empty and whitespace-only text, so "   " fails just as a 31-character id does.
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
        [Required]
        public int OrderSourceType { get; set; }
        public Guid? OrderStatusId { get; set; }
        public int? OutBoundCount { get; set; }
        public int? PackageQtys { get; set; }
        public int? PackageType { get; set; }
        /// <summary>
        /// ParentOrderId uses the same 30-character cap as OrderId.
        /// </summary>
        [StringLength(30)]
        public string ParentOrderId { get; set; }
        [Required]
        public int ProductCnt { get; set; }
        [Required]
        public int ProductionType { get; set; }
        public DateTime? ProductTime { get; set; }
        [StringLength(80)]
        public string Program { get; set; }
        /// <summary>
        /// Area totals use decimal, like the payment fields, so their sums stay exact in base ten.
        /// </summary>
        [Required]
        public decimal ProjectedArea { get; set; }
        [StringLength(150)]
        public string Remark { get; set; }
        [StringLength(50)]
        public string RoomName { get; set; }
        [StringLength(30)]
        public string Salesman { get; set; }
        public Guid? SalesOrderId { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        [Required]
        public int ShippingAppointmentPackageCnt { get; set; }
        public DateTime? ShippingDate { get; set; }
        /// <summary>
        /// Quotation price is also a non-nullable decimal under [Required], so an omitted price
        /// reads as 0.
        /// </summary>
        [Required]
        public decimal SplitOrderQuotationPrice { get; set; }
        [StringLength(32)]
        public string StandardPartCode { get; set; }
        [Required]
        public int Status { get; set; }
        [StringLength(300)]
        public string Tel { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [StringLength(255)]
        public string TextShort { get; set; }
        [Required]
        public decimal TotalOrderArea { get; set; }
        public DateTime? WarehousDate { get; set; }
        [StringLength(64)]
        public string WorkflowInstanceId { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }

        /// <summary>
        /// Nullable key to the catalog product; the navigation DTO returns the product itself
        /// alongside the order.
        /// </summary>
        public Guid? CatalogProductId { get; set; }
    }
}
