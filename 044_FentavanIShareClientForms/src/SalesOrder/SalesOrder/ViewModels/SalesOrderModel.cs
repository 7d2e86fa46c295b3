/*
 * Mirrors a sales order record as a flat set of properties with no logic or validation. Most
 * value-type fields are nullable, so null stands for a value not yet set. Guid keys and workflow
 * node ids carry Display(AutoGenerateField = false), so grids or forms that build columns from the
 * type leave them out while the values still travel with the object. Money amounts use decimal.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    public class SalesOrderModel
    {
        /// <summary>
        /// Hidden from generated layouts; SalesOrderId below is the visible order number.
        /// </summary>
        [Display(AutoGenerateField =false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 报价单编号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 父订单编号
        /// </summary>
        public string ParentSalesOrderId { get; set; }
        /// <summary>
        /// WoodNetOrderId and ERPOrderId are free strings; nothing here checks their format.
        /// </summary>
        public string WoodNetOrderId { get; set; }
        public string ERPOrderId { get; set; }
        public string OpenId { get; set; }
        public string Contact { get; set; }
        public string Compname { get; set; }
        public string Address { get; set; }
        public string Tel { get; set; }
        /// <summary>
        /// Dates are nullable DateTime; null means the date was not recorded.
        /// </summary>
        public Nullable<System.DateTime> Orderdate { get; set; }
        public Nullable<System.DateTime> Paydate { get; set; }
        public Nullable<System.DateTime> DeliveryDate { get; set; }
        public Nullable<System.DateTime> SecondDeliveryDate { get; set; }
        public string Designer { get; set; }
        public string DesignTel { get; set; }
        /// <summary>
        /// 是否关档
        /// </summary>
        public Nullable<bool> IsCloseFile { get; set; }
        /// <summary>
        /// The name is spelled Hander as it stands; binding by name must use that spelling.
        /// </summary>
        public string CloseFileHander { get; set; }
        public Nullable<System.DateTime> CloseFileDate { get; set; }
        /// <summary>
        /// These three node ids are hidden from generated layouts, while the text WorkflowNodeName
        /// stays visible.
        /// </summary>
        [Display(AutoGenerateField =false)]
        public Nullable<System.Guid> LastNodeId { get; set; }
        [Display(AutoGenerateField =false)]
        public Nullable<System.Guid> NodeId { get; set; }
        [Display(AutoGenerateField =false)]
        public Nullable<System.Guid> NextNodeId { get; set; }
        public string WorkflowNodeName { get; set; }
        public string RoleGroup { get; set; }
        /// <summary>
        /// Nullable int whose values are not defined by this class.
        /// </summary>
        public Nullable<int> CompleteStatus { get; set; }
        public string DrawingsOrder { get; set; }

        public string EffectDrawing { get; set; }
        public string Bill { get; set; }
        public string Remittance { get; set; }
        public string ProductionStatus { get; set; }
        /// <summary>
        /// The price totals and the difference are stored side by side. Nothing here computes one
        /// from another, so callers must keep them consistent.
        /// </summary>
        public Nullable<decimal> TotalSumPrice { get; set; }
        public Nullable<decimal> DifferencePrice { get; set; }
        public Nullable<decimal> TotalSumSellPrice { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<bool> IsUrgent { get; set; }
        public string Payman { get; set; }
        public Nullable<decimal> PayTotal { get; set; }
        public string PaymanTel { get; set; }
        public string Logistics { get; set; }
        public string LogisticsTel { get; set; }
        public string LogisticsSingle { get; set; }
        public string Salesman { get; set; }
        public string Consignee { get; set; }
        public string ShippingAddress { get; set; }
        public string DeliveryWay { get; set; }
        public Nullable<System.DateTime> ActualDeliveryDate { get; set; }
        public string PayType { get; set; }
        public string QuotationType { get; set; }
        public Nullable<decimal> SalesDiscount { get; set; }
        public Nullable<decimal> CostDiscount { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public Nullable<decimal> LogisticsPrice { get; set; }
        /// <summary>
        /// The only float here; other fractional fields such as NextCycle use decimal.
        /// </summary>
        public Nullable<float> LogisticsCycle { get; set; }
        public string Repeat { get; set; }
        public string Decompose { get; set; }
        public string Auditor { get; set; }
        public Nullable<int> Quote { get; set; }
        public string QuoteDescription { get; set; }
        public string CustomerCode { get; set; }
        public string ConsigneePhone { get; set; }
        public string FinalPaymentName { get; set; }
        public Nullable<System.DateTime> FinalPaymentTime { get; set; }
        public Nullable<decimal> FinalPayment { get; set; }
        public Nullable<int> OrderCnt { get; set; }
        /// <summary>
        /// DesginId keeps that spelling and is separate from Designer and DesignTel.
        /// </summary>
        public string DesginId { get; set; }
        public string WorkflowFile { get; set; }
        public Nullable<bool> IsShip { get; set; }
        public string LockPeople { get; set; }
        public Nullable<decimal> NextCycle { get; set; }
        /// <summary>
        /// 是否已确认导入
        /// </summary>
        public Nullable<bool> IsImportConfirmed { get; set; }
        public Nullable<bool> IsH5 { get; set; }
        public Nullable<decimal> DiscountTotal { get; set; }
        /// <summary>
        /// ParentOrderId and ParentSalesOrderId are separate fields; nothing here links or syncs
        /// them.
        /// </summary>
        public string ParentOrderId { get; set; }
        public string TransferLockPeople { get; set; }
        public Nullable<System.DateTime> TransferDate { get; set; }
        /// <summary>
        /// 是否设计师下的单
        /// </summary>
        public Nullable<bool> IsDesigner { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// The product type, order type and dealer keys are hidden Guids, and this model carries no
        /// names for them.
        /// </summary>
        [Display(AutoGenerateField=false)]
        public Nullable<System.Guid> ProductTypeId { get; set; }
        [Display(AutoGenerateField =false)]
        public Nullable<System.Guid> OrderTypeId { get; set; }
        [Display(AutoGenerateField = false)]
        public Nullable<System.Guid> DealerId { get; set; }
    }
}
