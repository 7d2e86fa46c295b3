/*
 * Returns a catalog product order to callers and holds the same properties as the create DTO, but
 * with no validation attributes. Its AuditedEntityDto<Guid> base adds the Id plus the creation and
 * last-modification time and user fields, which the create DTO lacks. Nullable properties hold
 * null when unset, while the ints, bools and decimals read 0 or false.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.CatalogProductOrders
{
    /// <summary>
    /// Inherits Id, CreationTime, CreatorId, LastModificationTime and LastModifierId from the ABP
    /// base, so none of them is declared here.
    /// </summary>
    public class CatalogProductOrderDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Has no StringLength cap, so this type itself puts no bound on the text it holds, unlike
        /// the 300-character limit on the create side.
        /// </summary>
        public string Address { get; set; }
  
	/// <summary>
	/// Nullable dates such as AdmitDate can hold null for "not set", which a plain DateTime could
	/// not express.
	/// </summary>
	public DateTime? AdmitDate { get; set; }

	public string Admiter { get; set; }

	public string Articleno { get; set; }

	public string AuditName { get; set; }

	public int AuditStatus { get; set; }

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

	public string DataBaseName { get; set; }

	public DateTime? DateCreate { get; set; }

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
	/// Decimals are non-nullable, so an amount that was never set reads as 0 rather than null.
	/// </summary>
	public decimal FinalPayment { get; set; }

	public string GeneratePackageHandler { get; set; }

	public DateTime? GeneratePackageTime { get; set; }

	public string GenerateQuoteHandler { get; set; }

	public DateTime? GenerateQuoteTime { get; set; }

	public string Handler { get; set; }

	public int ImportFileType { get; set; }

	public int? InBoundCount { get; set; }

	public string IpAddress { get; set; }

	public bool IsClose { get; set; }

	public bool IsCreateProductionSolution { get; set; }

	public bool IsEdited { get; set; }

	/// <summary>
	/// Nullable, so callers must handle null in addition to true and false.
	/// </summary>
	public Boolean? IsException { get; set; }

	public bool IsGeneratePackage { get; set; }

	public bool IsGenerateQuote { get; set; }

	public bool IsManualOrder { get; set; }

	public bool IsQuotePass { get; set; }

	public bool IsRemedyOrder { get; set; }

	public bool IsStandardPart { get; set; }

	public bool IsSyncSucceed { get; set; }

	public bool IsUrgent { get; set; }

	public bool IsWccOrder { get; set; }

	public DateTime? Lchange { get; set; }

	public string LogDeliveryAddress { get; set; }

	public string Logistics { get; set; }

	public string LogisticsTel { get; set; }

	public int OrderCnt { get; set; }

	public Guid? OrderExtendId { get; set; }

	/// <summary>
	/// Is Required on the create DTO but a plain string here, so this type itself allows null.
	/// </summary>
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

	public int OrderSourceType { get; set; }

	public Guid? OrderStatusId { get; set; }

	public int? OutBoundCount { get; set; }

	public int? PackageQtys { get; set; }

	public int? PackageType { get; set; }

	public string ParentOrderId { get; set; }

	public int ProductCnt { get; set; }

	public int ProductionType { get; set; }

	public DateTime? ProductTime { get; set; }

	public string Program { get; set; }

	public decimal ProjectedArea { get; set; }

	public string Remark { get; set; }

	public string RoomName { get; set; }

	public string Salesman { get; set; }

	public Guid? SalesOrderId { get; set; }

	public string SalesOrderNo { get; set; }

	public int ShippingAppointmentPackageCnt { get; set; }

	public DateTime? ShippingDate { get; set; }

	public decimal SplitOrderQuotationPrice { get; set; }

	public string StandardPartCode { get; set; }

	public int Status { get; set; }

	public string Tel { get; set; }

	public string TextLong { get; set; }

	public string TextShort { get; set; }

	public decimal TotalOrderArea { get; set; }

	public DateTime? WarehousDate { get; set; }

	public string WorkflowInstanceId { get; set; }

	public string WSCode { get; set; }

	/// <summary>
	/// Nullable, so an order with no linked catalog product carries null here.
	/// </summary>
	public Guid? CatalogProductId { get; set; }

    
    }
}
