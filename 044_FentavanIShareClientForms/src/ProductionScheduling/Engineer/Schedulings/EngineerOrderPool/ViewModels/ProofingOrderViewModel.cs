/*
 * Carries the header fields of one order as settable properties with no logic. They cover parties,
 * delivery, audit counts, status flags, colours and free-text info slots. An instance is held as
 * ProofingOrder inside ProofingOrderWithOrderPoolViewModel. Id is a Guid, while OrderId and
 * ParentOrderId are strings. Every date member is nullable, but counts such as OrderCnt and
 * ProductCnt are plain ints that read 0 when unset.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels
{
  public class ProofingOrderViewModel
    {
        public Guid Id { get; set; }
        public string Address { get; set; }
        public Nullable<System.DateTime> AdmitDate { get; set; }
        public string Admiter { get; set; }
        public string Articleno { get; set; }
        public string AuditName { get; set; }
        /// <summary>
        /// AuditStatus and the four Check count members are non-nullable ints, so a value of 0
        /// cannot be told apart from one that was never set.
        /// </summary>
        public int AuditStatus { get; set; }
        public int CheckChangeCount { get; set; }
        public int CheckMetailErrorCount { get; set; }
        public int CheckMetailPassCount { get; set; }
        public int CheckPxmCount { get; set; }
        public string Client { get; set; }
        public string ClosingPerson { get; set; }
        public System.DateTime? ClosingTime { get; set; }
        /// <summary>
        /// There are five numbered colour slots. DoorColour further down is a separate, single
        /// colour string.
        /// </summary>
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
        public System.DateTime? DateCreate { get; set; }
        /// <summary>
        /// DealerId and FactoryId are nullable Guids, so an order may carry neither link.
        /// </summary>
        public Guid? DealerId { get; set; }
        public string DealerShipName { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string DeliveryWay { get; set; }
        public string Design { get; set; }
        public string DoorColour { get; set; }
        public string DwgAuditor { get; set; }
        public string Employee { get; set; }
        public System.DateTime? ExceptionDate { get; set; }
        public string ExpressDeliveryAddress { get; set; }
        public string ExtraProperties { get; set; }
        public Guid? FactoryId { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// FinalPayment is a non-nullable decimal that defaults to 0, unlike the nullable prices on
        /// ProofingOrderExtendViewModel.
        /// </summary>
        public decimal FinalPayment { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// InBoundCount and OutBoundCount are nullable ints, so a missing count stays null instead
        /// of 0.
        /// </summary>
        public Nullable<int> InBoundCount { get; set; }
        /// <summary>
        /// The bool flags here default to false. IsException is the only nullable flag and can also
        /// be null.
        /// </summary>
        public bool IsClose { get; set; }
        public bool IsCreateProductionSolution { get; set; }
        public bool IsEdited { get; set; }
        public Nullable<bool> IsException { get; set; }
        public bool IsStandardPart { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsWccOrder { get; set; }
        public Nullable<System.DateTime> Lchange { get; set; }
        public string LogDeliveryAddress { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        public int OrderCnt { get; set; }
        /// <summary>
        /// OrderExtendId is a nullable Guid. The ProofingOrderExtend next to this order in
        /// ProofingOrderWithOrderPoolViewModel is a separate property and is set on its own.
        /// </summary>
        public Nullable<System.Guid> OrderExtendId { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// OrderInfo1 to OrderInfo10 are declared in text order: 1, 10, then 2 to 9.
        /// </summary>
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
        /// <summary>
        /// The plain int Status further down is held apart from this nullable OrderStatusId Guid,
        /// and the two are set independently.
        /// </summary>
        public Nullable<System.Guid> OrderStatusId { get; set; }
        public Nullable<int> OutBoundCount { get; set; }
        public Nullable<int> PackageQtys { get; set; }
        public Nullable<int> PackageType { get; set; }
        /// <summary>
        /// ParentOrderId is a string, matching the type of OrderId rather than Id.
        /// </summary>
        public string ParentOrderId { get; set; }
        public int ProductCnt { get; set; }
        public int ProductionType { get; set; }
        public string Program { get; set; }
        public string Remark { get; set; }
        public DateTime? ShippingDate { get; set; }
        public string StandardPartCode { get; set; }
        public int Status { get; set; }
        public string TextLong { get; set; }
        public string TextShort { get; set; }
        public DateTime? WarehousDate { get; set; }
        public string WSCode { get; set; }

        
    }
}
