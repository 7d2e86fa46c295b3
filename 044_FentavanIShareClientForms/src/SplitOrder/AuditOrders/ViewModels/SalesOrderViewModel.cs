using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionOrders;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels
{
    public  class SalesOrderViewModel
    {

        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }


        /// <summary>
        /// Free text with no length rule, while OrderViewModel has its own SalesOrderId typed Guid?
        /// and a string SalesOrderNo capped at 30 characters.
        /// </summary>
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
        /// IsUrgent is bool? here but a plain bool on OrderViewModel, so the header can leave
        /// urgency unknown while each order holds true or false.
        /// </summary>
        public bool? IsUrgent { get; set; }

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


        /// <summary>
        /// LogisticsCycle is a float?, while the money amounts around it are decimal?.
        /// </summary>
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

        /// <summary>
        /// FinalPayment is decimal? here; on OrderViewModel it is a hidden non-nullable decimal
        /// that defaults to 0.
        /// </summary>
        public decimal? FinalPayment { get; set; }
        public int? OrderCnt { get; set; }

        public string DesginId { get; set; }

        public string WorkflowFile { get; set; }

        public bool? IsShip { get; set; }

        /// <summary>
        /// Apart from Id, this is the only non-nullable value here. It is false when unset and
        /// virtual, so a derived type can override it.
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
        /// The product type is kept both as a Guid? id and as the ProductTypeName and
        /// ProductTypeCode strings, and nothing in this class keeps them consistent.
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        public string WorkflowNodeName { get; set; }

        public string ProductTypeName { get; set; }
        public string ProductTypeCode { get; set; }

        public Guid? OrderTypeId { get; set; }

        public string OrderTypeName { get; set; }

        public Guid? DealerId { get; set; }

        public string DealerName { get; set; }
        public string RoomName { get; set; }
        public string DealerCode { get; set; }

        /// <summary>
        /// Info1 to Info20 have no zero padding, unlike Info01 to Info05 on the order models, and
        /// no length limit.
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

        /// <summary>
        /// Five nullable decimal slots follow, and below them five nullable DateTime slots,
        /// numbered from 1.
        /// </summary>
        public decimal? Number1 { get; set; }

        public decimal? Number2 { get; set; }

        public decimal? Number3 { get; set; }

        public decimal? Number4 { get; set; }

        public decimal? Number5 { get; set; }

        public DateTime? Datetime1 { get; set; }

        public DateTime? Datetime2 { get; set; }

        public DateTime? Datetime3 { get; set; }

        public DateTime? Datetime4 { get; set; }

        public DateTime? Datetime5 { get; set; }

        public string ExpressDeliveryAddress { get; set; }


        /// <summary>
        /// Orders has no initializer, so it is null until assigned and must be checked before
        /// enumerating. Each element is a full OrderViewModel.
        /// </summary>
        public List<OrderViewModel> Orders { get; set; }

        /// <summary>
        /// QuotationPrice is a nullable decimal, unlike the non-nullable SplitOrderQuotationPrice
        /// on each OrderViewModel.
        /// </summary>
        public decimal? QuotationPrice { get; set; }
    }
}
