using Fentavan.SalesOrder.SalesOrders;
using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.Shipments.AfterSalesOrderDetails.Etos
{
    /// <summary>
    /// Message that turns one after-sales work order into new production orders. The header fields
    /// describe the work order, and the two lists carry the split orders and the parts to remake.
    /// Both lists start empty, so a receiver can iterate them without a null check unless a sender
    /// sets them to null. JudgmentDate is not nullable, so an unset value arrives as
    /// DateTime.MinValue rather than null.
    /// </summary>
    public class AfterSalesOrderToOrderEto
    {
        /// <summary>
        /// 售后工单编号
        /// </summary>
        public virtual string AfterSalesOrderNo { get; set; }
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public virtual string SalesOrderId { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public virtual string CustomerName { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public virtual string CustomerAddress { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public virtual string CustomerPhone { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public virtual string ContractNo { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public virtual string Handler { get; set; }
        /// <summary>
        /// 判定下单日期
        /// </summary>
        public virtual DateTime JudgmentDate { get; set; }
        /// <summary>
        /// 判定通知书单号
        /// </summary>
        public virtual string JudgmentNo { get; set; }
        /// <summary>
        /// 经销商编码
        /// </summary>
        public virtual string DealerCode { get; set; }
        /// <summary>
        /// 是否发起生产
        /// </summary>
        public virtual bool IsGenerateAfterSalesOrder { get; set; }
        /// <summary>
        /// 发起操作人
        /// </summary>
        public virtual string GenerateOrderHandler { get; set; }
        /// <summary>
        /// 发起操作时间
        /// </summary>
        public virtual DateTime? GenerateOrderDate { get; set; }
        /// <summary>
        /// 工作流节点
        /// </summary>
        public virtual string WorkflowNodeName { get; set; }
        /// <summary>
        /// 配置信息
        /// </summary>
        public virtual string Addons { get; set; }
        /// <summary>
        /// 发货时间
        /// </summary>
        public virtual DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 企业二次排产时间
        /// </summary>
        public virtual DateTime? SecondDeliveryDate { get; set; }
        /// <summary>
        /// 判定资料
        /// </summary>
        public virtual string JudgmentFile { get; set; }
        /// <summary>
        /// 施工面积
        /// </summary>
        public virtual float? AssemblyArea { get; set; }
        /// <summary>
        /// 判定方式，客户确认、经销商确认
        /// </summary>
        public virtual JudgmentWay JudgmentWay { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public virtual Guid? CustomerId { get; set; }
        /// <summary>
        /// 经销商ID
        /// </summary>
        public virtual Guid? DealerId { get; set; }
        /// <summary>
        /// 分单详情信息
        /// </summary>
        public List<AfterSalesOrderDetailEto> AfterSalesOrderDetails { get; set; } = new List<AfterSalesOrderDetailEto>();
        /// <summary>
        /// 订单部件详情
        /// </summary>
        public List<AfterSalesOrderItemDetailEto> AfterSalesOrderItemDetails { get; set; } = new List<AfterSalesOrderItemDetailEto>();
    }
}
