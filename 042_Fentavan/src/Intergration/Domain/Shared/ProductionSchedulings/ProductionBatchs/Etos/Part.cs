using System;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs.Etos
{
    /// <summary>
    /// Part usage line from an optimize run. It has the same fields as Metal plus the product UPI,
    /// so changes to the shared fields should be made in both types.
    /// </summary>
    public class Part
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 零件向号
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 工厂订单Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 订单部件Id
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }

        /// <summary>
        /// 材料IX映射名
        /// </summary>
        public string IXMappingName { get; set; }
        /// <summary>
        /// 优化拆分单号
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 商品UPI
        /// </summary>
        public string UPI { get; set; }
    }
}
