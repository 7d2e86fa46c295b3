using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs.Etos
{
    /// <summary>
    /// 修改车间入参
    /// </summary>
    public class UpdateProductionBatchWScodeEto
    {
        /// <summary>
        /// 修改的批次号计划排产号
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 工序编码
        /// </summary>
        public string WSCode { get; set; }
        /// <summary>
        /// 车间编码
        /// </summary>
        public string FCode { get; set; }
        /// <summary>
        /// 工序Id
        /// </summary>
        public Guid WorkShopId { get; set; }
        /// <summary>
        /// 前缀
        /// </summary>
        public string connector { get; set; }
        /// <summary>
        /// 修改的工序Id下的零件工序
        /// </summary>
        public List<UpdateBatchPartRouting> updateBatchPartRoutings { get; set; }
    }

    /// <summary>
    /// 修改零件工序
    /// </summary>
    public class UpdateBatchPartRouting
    {
        /// <summary>
        /// Order part whose routing is replaced by the Routing value below. Each entry applies to
        /// one part only.
        /// </summary>
        public Guid OrderItemDetailId { get; set; }
        /// <summary>
        /// 工序路由
        /// </summary>
        public string Routing { get; set; }

    }
}
