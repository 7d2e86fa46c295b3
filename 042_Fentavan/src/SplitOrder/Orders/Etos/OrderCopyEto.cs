/*
 * Holds a flat copy of an order's fields as a data object that implements IOrder and has no
 * behaviour of its own. Every property is a plain automatic get/set, so a copy holds only what its
 * producer fills in.
 */
using System;
using System.Security.Claims;

namespace Fentavan.SplitOrder.Orders.Etos
{
	/// <summary>
	/// Because the class implements IOrder, removing or renaming a property here can break the
	/// build if IOrder declares that member.
	/// </summary>
	public class OrderCopyEto:IOrder
	{
		public string OrderId { get; set; }
		public string Handler { get; set; }
		public string DataAuditor { get; set; }
		public string DwgAuditor { get; set; }
		public AuditStatus AuditStatus { get; set; }
		public bool IsUrgent { get; set; }
		public bool IsWccOrder { get; set; }
		/// <summary>
		/// The date fields are nullable DateTime, so null means a date was never set rather than
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? DateCreate { get; set; }
		public DateTime? Lchange { get; set; }
		public string Comm { get; set; }
		public string Articleno { get; set; }
		public string Employee { get; set; }
		public string Customer { get; set; }
		public string Client { get; set; }
		public string Program { get; set; }
		/// <summary>
		/// This count is a non-nullable int, so an unset value reads as 0 and looks the same as a
		/// real zero.
		/// </summary>
		public int ProductCnt { get; set; }
		public string Colour1 { get; set; }
		public string Colour2 { get; set; }
		public string Colour3 { get; set; }
		public string Colour4 { get; set; }
		public string Colour5 { get; set; }
		public string OrderInfo1 { get; set; }
		public string OrderInfo2 { get; set; }
		public string OrderInfo3 { get; set; }
		public string OrderInfo4 { get; set; }
		public string OrderInfo5 { get; set; }
		public string OrderInfo6 { get; set; }
		public string OrderInfo7 { get; set; }
		public string OrderInfo8 { get; set; }
		public string OrderInfo9 { get; set; }
		public string OrderInfo10 { get; set; }
		public int OrderCnt { get; set; }
		public DateTime? DeliveryDate { get; set; }
		public DateTime? ShippingDate { get; set; }
		public DateTime? WarehousDate { get; set; }
		public string TextShort { get; set; }
		public string TextLong { get; set; }
		public int Status { get; set; }
		/// <summary>
		/// This is a nullable bool, unlike IsUrgent or IsClose, so it has three states: true, false
		/// and unset.
		/// </summary>
		public bool? IsException { get; set; }
		public DateTime? ExceptionDate { get; set; }
		public int? PackageType { get; set; }
		/// <summary>
		/// Shares its name and int? type with PackageQtyOrderEto.PackageQtys.
		/// </summary>
		public int? PackageQtys { get; set; }
		public string Admiter { get; set; }
		public DateTime? AdmitDate { get; set; }
		public string Remark { get; set; }
		public ProductionType ProductionType { get; set; }
		public string DoorColour { get; set; }
		public string AuditName { get; set; }
		public string RoomName { get; set; }
		public bool IsClose { get; set; }
		public string ClosingPerson { get; set; }
		public DateTime? ClosingTime { get; set; }
		public string FCode { get; set; }
		public string WSCode { get; set; }
		/// <summary>
		/// This is a Guid? here, while OrderEto and OrderPackingEto carry SalesOrderId as a string,
		/// so moving the value between them needs a conversion.
		/// </summary>
		public Guid? SalesOrderId { get; set; }
		public string SalesOrderNo { get; set; }
		public bool IsEdited { get; set; }
		public bool IsCreateProductionSolution { get; set; }
		/// <summary>
		/// These counts are nullable, unlike ShippingAppointmentPackageCnt below, so null means not
		/// counted rather than zero.
		/// </summary>
		public int? InBoundCount { get; set; }
		public int? OutBoundCount { get; set; }
		public bool IsStandardPart { get; set; }
		public string StandardPartCode { get; set; }
		public int CheckPxmCount { get; set; }
		public int CheckChangeCount { get; set; }
		public int CheckMetailPassCount { get; set; }
		public int CheckMetailErrorCount { get; set; }
		public string Salesman { get; set; }
		/// <summary>
		/// This is decimal rather than float, so amounts keep exact base-10 values.
		/// </summary>
		public Decimal FinalPayment { get; set; }
		public string Address { get; set; }
		public string Tel { get; set; }
		public string Contact { get; set; }
		/// <summary>
		/// Has the same name and int type as
		/// OrderInOutBoundStatusEto.ShippingAppointmentPackageCnt.
		/// </summary>
		public int ShippingAppointmentPackageCnt { get; set; }
		public string DealerShipName { get; set; }
		public string Design { get; set; }
		/// <summary>
		/// This is a string, like CatalogPackageFindEto.ParentOrderId, which is described there as
		/// the external sales order number.
		/// </summary>
		public string ParentOrderId { get; set; }
		public string LogDeliveryAddress { get; set; }
		public string Consignee { get; set; }
		public string Logistics { get; set; }
		public string LogisticsTel { get; set; }
		public string ExpressDeliveryAddress { get; set; }
		public string DeliveryWay { get; set; }
		public DateTime? ProductTime { get; set; }
		/// <summary>
		/// The package objects name their factory field FactotyId, so mapping by name will not pair
		/// that field with this property.
		/// </summary>
		public Guid? FactoryId { get; set; }
	}
}
