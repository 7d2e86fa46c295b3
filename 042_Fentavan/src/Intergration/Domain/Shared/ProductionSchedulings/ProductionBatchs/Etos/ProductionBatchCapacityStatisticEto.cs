using System;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs.Etos
{
    /// <summary>
    /// 优化生产批次产能统计Eto
    /// </summary>
   public class ProductionBatchCapacityStatisticEto
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public virtual Guid? TenantId { get;  set; }
        /// <summary>
        /// 生产批次 计划排产号 工单号的前缀
        /// </summary>
        public virtual string PlanNo { get; set; }  
        /// <summary>
        /// 工厂订单Id
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 工序编码
        /// </summary>
        public virtual string OPCode { get; set; }
        /// <summary>
        /// 工序名称
        /// </summary>
        public virtual string OPName { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public virtual decimal PartQty { get; set; }
        /// <summary>
        /// 商品面积
        /// </summary>
        public virtual decimal PartArea { get; set; }
        /// <summary>
        /// 商品米数
        /// </summary>
        public virtual decimal PartMeters { get; set; }
        /// <summary>
        /// 批次生产创建时间
        /// </summary>
        public virtual DateTime BatchCreateDate { get; set; }

        /// <summary>
        /// Batch that this statistic belongs to. It is nullable, so a record can exist without a
        /// batch. PartQty, PartArea and PartMeters are decimals and default to 0 when they are not
        /// set.
        /// </summary>
        public virtual Guid? ProductionBatchId { get; set; }
    }
}
