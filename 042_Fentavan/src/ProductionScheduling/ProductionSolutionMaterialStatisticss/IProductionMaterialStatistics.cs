namespace Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss
{
    /// <summary>
    /// One row of material usage per order. MaterialType separates board rows from edge rows, so
    /// the same material name can appear twice for one order, once per type. Area is decimal,
    /// unlike the float sizes on parts, so sums built from part sizes need a conversion.
    /// </summary>
    public interface IProductionMaterialStatistics
    {
        /// <summary>
        /// 订单
        /// </summary>
        string OrderId { get; set;  }
        /// <summary>
        /// 材料名称
        /// </summary>
        string MaterialName { get; set; }
        /// <summary>
        /// 材料面积
        /// </summary>
        decimal MaterialArea { get; set; }
        /// <summary>
        /// 材料类型
        /// </summary>
        MaterialType MaterialType { get; set; }
    }
    /// <summary>
    /// 材料类型
    /// </summary>
    public enum MaterialType
    {
        /// <summary>
        /// 板件
        /// </summary>
        Board =0,
        /// <summary>
        /// 封边
        /// </summary>
        Edge= 1
    }
}
