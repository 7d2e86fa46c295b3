using System;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionSolutions.Etos
{
    /// <summary>
    /// 同步字段的Eto
    /// </summary>
    public class SubOrderWSWaterNumberEto
    {
        /// <summary>
        /// 数据集同步Id
        /// </summary>
        public Guid DataSynchronizationId { get; set; }
        /// <summary>
        /// 发布版本
        /// </summary>
        public int PublishVersion { get; set; }
        /// <summary>
        /// 数据集名称
        /// </summary>
        public string DsName { get; set; }
    }
}
