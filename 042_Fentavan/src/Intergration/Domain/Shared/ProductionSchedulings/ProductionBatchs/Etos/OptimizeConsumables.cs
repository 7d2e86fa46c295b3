namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs.Etos
{
    /// <summary>
    /// 优化单材料消耗
    /// </summary>
    public class OptimizeConsumables
    {
        /// <summary>
        /// 工单号
        /// </summary>
        public string Wono { get; set; }
        /// <summary>
        /// 板材编号
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Cnt { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public double Length { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public double Width { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public double THK { get; set; }
        /// <summary>
        /// 剩余板材开单编号
        /// </summary>
        public string SurplusMaterialBoardCode { get; set; }
    }
}
