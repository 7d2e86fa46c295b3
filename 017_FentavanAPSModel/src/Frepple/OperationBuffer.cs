namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Stock point for one item at one location. Onhand is the opening inventory the planner starts
    /// from.
    /// </summary>
    public class OperationBuffer
    {

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public ProductionPlace Location { get; set; }

        /// <summary>
        /// 物料
        /// </summary>
        public ProductionItem Item { get; set; }

        /// <summary>
        /// 初始库存
        /// </summary>
        public double Onhand { get; set; }

    }
}
