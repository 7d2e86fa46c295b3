using System;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs.Etos
{
    /// <summary>
    /// Material usage line from an optimize run. It links a material barcode to a factory order, an
    /// order part and the optimize split number in PlanNo.
    /// </summary>
    public class Metal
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
    }
}
