/*
 * This is the read model for a sales order. From ABP's FullAuditedEntityDto<Guid> it inherits the
 * Guid Id plus creation, modification and soft-deletion audit fields. It adds the order's own
 * fields, name and code fields beside the ProductTypeId, OrderTypeId and DealerId references, and
 * several custom slots: 45 text, 10 numeric, 5 date and 5 file. It also carries audit and split
 * status. The class has no validation attributes or logic. Many properties mirror
 * SalesOrderCreateDto, but this class adds fields that the create DTO cannot supply, such as
 * SalesOrderId, IsReject, WorkflowNodeName, the dealer details and the custom dates and upload
 * files.
 */
using Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders;
using System;
using Fentavan.SalesOrder.OrderTypes;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// 销售订单列表数据传输对象
    /// </summary>
    public class SalesOrderDto : FullAuditedEntityDto<System.Guid>
    {
        /// <summary>
        /// SalesOrderId is a string order number, separate from the inherited Guid Id.
        /// SalesOrderCreateDto has no such property, so it cannot be set through create input.
        /// </summary>
        public string SalesOrderId { get; set; }
        public string ParentSalesOrderId { get; set; }
        public string WoodNetOrderId { get; set; }
        public string DesignOrderNo { get; set; }
        public string ERPOrderId { get; set; }
        public string CRMOrderNo { get; set; }
        public string OpenId { get; set; }
        public string Contact { get; set; }
        public string Compname { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// CustomerRemark has no counterpart in SalesOrderCreateDto.
        /// </summary>
        public string CustomerType { get; set; }
        public string CustomerRemark { get; set; }
        public string Tel { get; set; }
        public DateTime? Orderdate { get; set; }
        public DateTime? Paydate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? SecondDeliveryDate { get; set; }
        public DateTime? PreInstallDate { get; set; }
        public string Designer { get; set; }
        public string DesignTel { get; set; }
        public bool? IsCloseFile { get; set; }
        public string CloseFileHander { get; set; }
        public DateTime? CloseFileDate { get; set; }
        /// <summary>
        /// CloseRemark likewise cannot be supplied through SalesOrderCreateDto.
        /// </summary>
        public string CloseRemark { get; set; }
        public string WorkflowInstanceId { get; set; }
        public string RoleGroup { get; set; }
        public int? CompleteStatus { get; set; }
        public string DrawingsOrder { get; set; }
        public string EffectDrawing { get; set; }
        public string Bill { get; set; }

        /// <summary>
        /// QuoteFile and AuditDesignsFile appear only in this class, not in the create DTO.
        /// </summary>
        public string QuoteFile { get; set; }

        public string AuditDesignsFile { get; set; }
        public string Remittance { get; set; }
        public string ProductionStatus { get; set; }
        public decimal? TotalSumPrice { get; set; }
        public decimal? DifferencePrice { get; set; }
        public decimal? TotalSumSellPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        /// <summary>
        /// UrgentPrice is another value with no create-side counterpart.
        /// </summary>
        public decimal? UrgentPrice { get; set; }

        public bool? IsUrgent { get; set; }
        /// <summary>
        /// This flag is not nullable, so it reads false when never set, unlike the nullable
        /// IsUrgent.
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
        public decimal? LogisticsPrice { get; set; }
        public float? LogisticsCycle { get; set; }
        public string Repeat { get; set; }
        public string FactoryCode { get; set; }
        public string Decompose { get; set; }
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
        /// IsReject is a non-nullable virtual flag that defaults to false. The create DTO has no
        /// matching property.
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

       
        //关联
        //自定义
        public Guid? ProductTypeId { get; set; }
        public string WorkflowNodeName { get; set; }
        public string ProductTypeName { get; set; }
        public string ProductTypeCode { get; set; }
        public Guid? OrderTypeId { get; set; }
        /// <summary>
        /// Here OrderType is a nullable OrderTypeEnum, where SalesOrderCreateDto uses an int of the
        /// same name. OrderTypeId is a separate Guid reference, with OrderTypeName beside it.
        /// </summary>
        public OrderTypeEnum? OrderType { get; set; }
        public string OrderTypeName { get; set; }
        public Guid? DealerId { get; set; }
        public string DealerName { get; set; }
        public string DealerPhone { get; set; }
        public string DealerShopLevel { get; set; }
        /// <summary>
        /// DealerUserDiscount and DealerAmount are non-nullable decimals, so they read 0 when unset
        /// rather than null, unlike the nullable price fields.
        /// </summary>
        public decimal DealerUserDiscount { get; set; }
        public decimal DealerAmount { get; set; }
        public string RoomName { get; set; }
        public string DealerCode { get; set; }
        
        //费用明细
        public string ExpenseRemarks { get; set; }

        //自定义字符串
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
        public string Info41 { get; set; }
        public string Info42 { get; set; }
        public string Info43 { get; set; }
        public string Info44 { get; set; }
        public string Info45 { get; set; }
        //自定义数值
        public Decimal? Number1 { get; set; }
        public Decimal? Number2 { get; set; }
        public Decimal? Number3 { get; set; }
        public Decimal? Number4 { get; set; }
        public Decimal? Number5 { get; set; }
        public Decimal? Number6 { get; set; }
        public Decimal? Number7 { get; set; }
        public Decimal? Number8 { get; set; }
        public Decimal? Number9 { get; set; }
        public Decimal? Number10 { get; set; }
        
        //自定义日期
        public DateTime? Datetime1 { get; set; }
        public DateTime? Datetime2 { get; set; }
        public DateTime? Datetime3 { get; set; }
        public DateTime? Datetime4 { get; set; }
        public DateTime? Datetime5 { get; set; }
        //自定义文件列表
        public string UploadFile1 { get; set; }
        public string UploadFile2 { get; set; }
        public string UploadFile3 { get; set; }
        public string UploadFile4 { get; set; }
        public string UploadFile5 { get; set; }
        //自定义计算结果
        public virtual string PackagingFile { get; set; }     //打包文件
        public virtual string JudgmentFile { get; set; }          //判定文件
        /// <summary>
        /// This property is not nullable, so an object built without setting it reports false. That
        /// is the same value the note gives for over-threshold weight.
        /// </summary>
        public virtual bool CheckJsonResultStatus { get; set; } //判定JSON结果,重量如果超过阀值，值为false,其它情形都为true
        public virtual string ExpressDeliveryAddress { get; set; }  //归属物流中心地址
        public decimal? QuotationPrice { get; set; }            //报价金额
        public string AfterQuoteFile { get; set; }            //报价后工艺校正单
        /// <summary>
        /// JudgmentWay is a non-nullable enum, so it holds the enum's 0 value when never assigned.
        /// </summary>
        public JudgmentWay JudgmentWay { get; set; } //判定方式
        public string CustomerSalesman { get; set; } //客户下单销售员工号

        /// <summary>
        /// Auditer is a separate property from Auditor above. The names differ by one letter and
        /// nothing here links the two.
        /// </summary>
        public string Auditer { get; set; }//审核人
        /// <summary>
        /// AuditStatus and SplitOrderStatus are nullable enums, so null means the status was never
        /// set.
        /// </summary>
        public AuditStatus? AuditStatus { get; set; }//审核状态
        public DateTime? AuditTime { get; set; }//审核时间
        public SplitOrderStatus? SplitOrderStatus { get; set; }//拆单状态
    }
}
