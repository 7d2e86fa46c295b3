/*
 * Carries the values a client submits to create a catalog product order, as plain auto-properties
 * with no behaviour. Data annotations set the input rules: StringLength caps how many characters a
 * text field may hold, and Required marks fields that must be present. OrderId is the only text
 * field that is both Required and length-capped, so it is the one string that must carry content.
 * Nullable dates, Guids and counts may be left out, while the non-nullable ints, bools and
 * decimals always hold a value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrders
{
    /// <summary>
    /// Declares no Id or audit fields; CatalogProductOrderDto repeats these properties and gets
    /// those fields from its AuditedEntityDto base.
    /// </summary>
    public class CatalogProductOrderCreateDto
    {
        /// <summary>
        /// StringLength counts characters rather than bytes and lets null pass, so an address of up
        /// to 300 characters, or no address at all, is accepted.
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
	/// An int can never be null, so Required is met even when the value is left out, and an omitted
	/// AuditStatus binds as 0.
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
	/// An omitted FinalPayment arrives as 0m and still meets Required, since a decimal cannot be
	/// null.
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
	/// A flag that is not sent arrives as false and still meets Required, because a bool cannot be
	/// null.
	/// </summary>
	[Required]
	public bool IsClose { get; set; }

	[Required]
	public bool IsCreateProductionSolution { get; set; }

	[Required]
	public bool IsEdited { get; set; }

	/// <summary>
	/// This flag is nullable, unlike the plain bool flags around it, so it can hold null as a third
	/// state beside true and false.
	/// </summary>
	public Boolean? IsException { get; set; }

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
	/// Required rejects null, empty and whitespace-only text, and StringLength then caps the value
	/// at 30 characters, so "A" passes while a 31-character id fails.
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
	/// Has the same 30-character cap as OrderId but no Required mark, so null is accepted.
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
	/// Nullable and carries no annotation, so an order may be submitted with no catalog product id.
	/// </summary>
	public Guid? CatalogProductId { get; set; }

    
    }
}
