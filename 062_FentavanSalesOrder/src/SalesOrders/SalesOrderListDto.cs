/*
 * Describes one sales order as a list row. It inherits Id and the creation, modification and
 * soft-deletion audit fields from ABP's FullAuditedEntityDto<Guid> and adds the order's own
 * values. Unlike SalesOrderGenerateSalesIdDto it carries no validation attributes. It also adds
 * display values such as product type, order type and dealer names and codes, upload file
 * references, five date slots, and audit details typed with the SplitOrderStatus and AuditStatus
 * enums. Most values are nullable; the few plain bool and decimal ones read false or zero when
 * never set.
 */
using Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// ABP's FullAuditedEntityDto&lt;Guid&gt; supplies Id, CreationTime, CreatorId,
    /// LastModificationTime, LastModifierId, IsDeleted, DeleterId and DeletionTime, so none of
    /// these are declared here.
    /// </summary>
    public class SalesOrderListDto : FullAuditedEntityDto<Guid>
    {
        public string SalesOrderId { get; set; }
        public string ParentSalesOrderId { get; set; }
        public string WoodNetOrderId { get; set; }
        public string DesignOrderNo { get; set; }
        public string ERPOrderId { get; set; }
        public string OpenId { get; set; }
        public string Contact { get; set; }
        public string Compname { get; set; }
        public string Address { get; set; }
        public string CustomerType { get; set; }
        public string Tel { get; set; }
        public DateTime? Orderdate { get; set; }
        public DateTime? Paydate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? SecondDeliveryDate { get; set; }
        public string Designer { get; set; }
        public string DesignTel { get; set; }
        public bool? IsCloseFile { get; set; }
        public string CloseFileHander { get; set; }
        public DateTime? CloseFileDate { get; set; }
        /// <summary>
        /// CloseRemark appears only in this class, not in SalesOrderGenerateSalesIdDto.
        /// </summary>
        public string CloseRemark { get; set; }

        public string WorkflowInstanceId { get; set; }
        public string RoleGroup { get; set; }
        public int? CompleteStatus { get; set; }
        public string DrawingsOrder { get; set; }
        public string EffectDrawing { get; set; }
        public string Bill { get; set; }
        public string Remittance { get; set; }
        public string ProductionStatus { get; set; }
        public decimal? TotalSumPrice { get; set; }
        public decimal? DifferencePrice { get; set; }
        public decimal? TotalSumSellPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        /// <summary>
        /// UrgentPrice and IsUrgent are independent nullable values; nothing in this class keeps
        /// them consistent.
        /// </summary>
        public decimal? UrgentPrice { get; set; }
        public bool? IsUrgent { get; set; }
        /// <summary>
        /// IsTopPriority is a plain bool, so an unset row reads false and cannot be told apart from
        /// an explicit false.
        /// </summary>
        public bool IsTopPriority { get; set; }
        public string Payman { get; set; }
        public decimal? PayTotal { get; set; }
        public string PaymanTel { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        public string LogisticsSingle { get; set; }
        public string Salesman { get; set; }
        public string Consignee { get; set; }
        public string ShippingAddress { get; set; }
        public string DeliveryWay { get; set; }
        public DateTime? ActualDeliveryDate { get; set; }
        public string PayType { get; set; }
        public string QuotationType { get; set; }
        public decimal? SalesDiscount { get; set; }
        public decimal? CostDiscount { get; set; }
        public string ExpenseRemarks { get; set; }
        public decimal? LogisticsPrice { get; set; }
        /// <summary>
        /// LogisticsCycle is a float, so fractional values are approximate, unlike the decimal
        /// amounts.
        /// </summary>
        public float? LogisticsCycle { get; set; }
        public string Repeat { get; set; }
        public string FactoryCode { get; set; }
        public string Decompose { get; set; }

        /// <summary>
        /// Auditor is a different property from Auditer further down; each must be set separately.
        /// </summary>
        public string Auditor { get; set; }
        public int? Quote { get; set; }
        public string QuoteDescription { get; set; }
        public string CustomerCode { get; set; }
        public string ConsigneePhone { get; set; }
        public string FinalPaymentName { get; set; }
        public DateTime? FinalPaymentTime { get; set; }
        public decimal? FinalPayment { get; set; }
        public int? OrderCnt { get; set; }
        public string DesginId { get; set; }
        public string WorkflowFile { get; set; }
        public bool? IsShip { get; set; }
        /// <summary>
        /// IsReject is virtual and non-nullable, so it reads false unless set, and a derived class
        /// may override it.
        /// </summary>
        public virtual bool IsReject { get; set; }
        public string LockPeople { get; set; }
        public decimal? NextCycle { get; set; }
        public bool? IsImportConfirmed { get; set; }
        public bool? IsLockProductionOrder { get; set; }
        public decimal? DiscountTotal { get; set; }
        public string ParentOrderId { get; set; }
        public string TransferLockPeople { get; set; }
        public DateTime? TransferDate { get; set; }
        public bool? IsDesigner { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// ProductTypeId, ProductTypeName and ProductTypeCode are independent properties; nothing
        /// here keeps the name and code in step with the id. The same holds for the order type and
        /// dealer values.
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        public string WorkflowNodeName { get; set; }
        public string ProductTypeName { get; set; }
        public string ProductTypeCode { get; set; }
        public Guid? OrderTypeId { get; set; }
        public string OrderTypeName { get; set; }
        public Guid? DealerId { get; set; }
        public string DealerName { get; set; }
        /// <summary>
        /// DealerAmount is a non-nullable decimal, so a missing amount reads as 0.
        /// </summary>
        public decimal DealerAmount { get; set; }
        public string RoomName { get; set; }
        public string DealerCode { get; set; }


        #region Info
        /// <summary>
        /// This region holds only Info1 to Info40. Info41 to Info45 are declared further down,
        /// after the upload file values.
        /// </summary>
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        public string Info16 { get; set; }
        public string Info17 { get; set; }
        public string Info18 { get; set; }
        public string Info19 { get; set; }
        public string Info20 { get; set; }
        public string Info21 { get; set; }
        public string Info22 { get; set; }
        public string Info23 { get; set; }
        public string Info24 { get; set; }
        public string Info25 { get; set; }
        public string Info26 { get; set; }
        public string Info27 { get; set; }
        public string Info28 { get; set; }
        public string Info29 { get; set; }
        public string Info30 { get; set; }
        public string Info31 { get; set; }
        public string Info32 { get; set; }
        public string Info33 { get; set; }
        public string Info34 { get; set; }
        public string Info35 { get; set; }
        public string Info36 { get; set; }
        public string Info37 { get; set; }
        public string Info38 { get; set; }
        public string Info39 { get; set; }
        public string Info40 { get; set; }


        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }


        /// <summary>
        /// The five date slots exist only on this list DTO and are nullable.
        /// </summary>
        public DateTime? Datetime1 { get; set; }
        public DateTime? Datetime2 { get; set; }
        public DateTime? Datetime3 { get; set; }
        public DateTime? Datetime4 { get; set; }
        public DateTime? Datetime5 { get; set; }
        #endregion


        /// <summary>
        /// ExpressDeliveryAddress is virtual, so a derived class may override it.
        /// </summary>
        public virtual string ExpressDeliveryAddress { get; set; }
        public decimal? QuotationPrice { get; set; }

        /// <summary>
        /// The five upload slots and AfterQuoteFile are plain strings with no length limit here.
        /// </summary>
        public string UploadFile1 { get; set; }
        public string UploadFile2 { get; set; }
        public string UploadFile3 { get; set; }
        public string UploadFile4 { get; set; }
        public string UploadFile5 { get; set; }
        public string AfterQuoteFile { get; set; }
        /// <summary>
        /// CheckJsonResultStatus is virtual and non-nullable, so it defaults to false.
        /// </summary>
        public virtual bool CheckJsonResultStatus { get; set; }
        public string CustomerSalesman { get; set; }
        /// <summary>
        /// Info41 to Info45 continue the numbering of the Info region above, though they sit
        /// outside it.
        /// </summary>
        public string Info41 { get; set; }
        public string Info42 { get; set; }
        public string Info43 { get; set; }
        public string Info44 { get; set; }
        public string Info45 { get; set; }
        /// <summary>
        /// Nullable, so null stands apart from every SplitOrderStatus member. Inside this class the
        /// property shares its name with its enum type.
        /// </summary>
        public SplitOrderStatus? SplitOrderStatus { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Auditer { get; set; }
        /// <summary>
        /// 审核类型
        /// </summary>
        public AuditStatus? AuditStatus { get; set; }
        /// <summary>
        /// 审阅时间
        /// </summary>
        public DateTime? AuditTime { get; set; }


    }
}
