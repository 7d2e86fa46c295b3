using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs.Etos
{
    /// <summary>
    /// 修改产线Id入参
    /// </summary>
    public class UpdateProductionBatchproductionLineEto
    {
        /// <summary>
        /// 修改内容
        /// </summary>
        public string SolutionNo { get; set; }
        /// <summary>
        /// 产线编码
        /// </summary>
        public string ProductionLine { get; set; }
        /// <summary>
        /// 产线Id
        /// </summary>
        public Guid? ProductionLineId { get; set; }
        /// <summary>
        /// 产线号
        /// </summary>
        public string connector { get; set; }
        /// <summary>
        /// 修改的工序Id下的零件工序
        /// </summary>
        public List<UpdateBatchPartRouting> updateBatchPartRoutings { get; set; }
        /// <summary>
        /// 是否创建新的存储队列
        /// </summary>
        public bool IsCreateOptimizeQueue { get; set; }
        /// <summary>
        /// 产线前缀
        /// </summary>
        public string SolutionPreffix { get; set; }
        /// <summary>
        /// 是否通过工厂创建工单池
        /// </summary>
        public bool IsCreateOrderPoolByFactory { get; set; }
        /// <summary>
        /// 是否需要重新优化
        /// </summary>
        public bool IsOptimize { get; set; }
        /// <summary>
        /// <para>
        /// key ： 解决方案工序类型 p = 排版/s = 封边/h = 钻孔/g = 切割  不存在与订单方案列表中的无需进行对类型的校验
        /// </para>
        /// <para></para>产线的日期集合
        /// <para>
        /// value ：actionTime ：修改的时间 ，excludeTime ：当前修改订单计算后生产批次的结束时间
        ///         ,pattern=[单位时间产能 - startRangeTime ],startRangeTime:最早产线空闲时间,endRangeTime:订单预计生产结束时间
        /// </para>
        /// </summary>
        public Dictionary<string, List<DateTime>> ProductionBatchDateTime { get; set; }

    }
}
