using Fentavan.SalesOrder.CRM.Customers;
using System;
using Fentavan.Intergration.Domain.Shared.SalesOrders.CRM.CustomersDesigns;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos
{
    /// <summary>
    /// 预订单表
    /// </summary>
    public class CustomersIntentOrderDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Order number as text, separate from the Guid Id.
        /// </summary>
        public string CRMOrderId { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 订单类型 展厅订单，设计订单
        /// </summary>
        public CustomersIntentOrderType OrderType { get; set; }

        /// <summary>
        /// 预约单ID
        /// </summary>
        public Guid? ParentSalesOrderId { get; set; }

        /// <summary>
        /// 预订单编码
        /// </summary>
        public string ParentSalesOrderNo { get; set; }

        /// <summary>
        /// 流程Id
        /// </summary>
        public Guid WorkflowId { get; set; }

        /// <summary>
        /// 当前节点Id
        /// </summary>
        public Guid CurrentNodeId { get; set; }

        /// <summary>
        /// 对应销售订单的ID
        /// </summary>
        public Guid? SalesOrderId { get; set; }

        /// <summary>
        /// 对应销售订单时候，对应的销售订单的编码
        /// </summary>
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// 预约单ID
        /// </summary>
        public Guid? DesignId { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public int OrderStatus { get; set; }

        /// <summary>
        /// 销售渠道
        /// </summary>
        public string SalesChannels { get; set; }

        /// <summary>
        /// 设计编码
        /// </summary>
        public string DesignCode { get; set; }

        /// <summary>
        /// 审单次数
        /// 根据流程结果累加，另外，打回时也需累加
        /// </summary>
        public virtual int AuditOrderCnts { get; set; }

        /// <summary>
        /// 预约安装时间
        /// </summary>
        public DateTime PreInstallDate { get; set; }

        /// <summary>
        /// 设计师ID
        /// </summary>
        public Guid? DesignUserId { get; set; }

        /// <summary>
        /// 设计师
        /// </summary>
        public virtual string Designer { get; set; }

        /// <summary>
        /// 设计师电话
        /// </summary>
        public virtual string DesignTel { get; set; }

        /// <summary>
        /// 房间类型
        /// </summary>
        public virtual string Room { get; set; }

        /// <summary>
        /// 经销商备注主题
        /// </summary>
        public virtual string DealerRemark { get; set; }

        /// <summary>
        /// 销售总金额
        /// </summary>
        public virtual decimal TotalSumSellPrice { get; set; }

        /// <summary>
        /// 订单总金额
        /// </summary>
        public virtual decimal TotalPrice { get; set; }

        /// <summary>
        /// 销售折扣
        /// </summary>
        public virtual decimal SalesDiscount { get; set; }

        /// <summary>
        /// 剩余金额
        /// </summary>
        public virtual decimal RemainingAmount { get; set; }

        /// <summary>
        /// 已支付金额
        /// </summary>
        public virtual decimal PaidAmount { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        public virtual PaymentStatus PaymentStatus { get; set; }
    }
}
