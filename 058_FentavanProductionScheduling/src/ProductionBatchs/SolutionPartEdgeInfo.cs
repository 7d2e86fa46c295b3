namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    /// <summary>
    /// Edge-banding data for one edge of a part, with the order it belongs to. The property names
    /// stay lower case as they stand, so serialized names keep that case.
    /// </summary>
    public class SolutionPartEdgeInfo
    {
        /// <summary>
        /// 封边名称
        /// </summary>
        public string prfname { get; set; }
        /// <summary>
        /// 封边长度
        /// </summary>
        public float prflen { get; set; }
        /// <summary>
        /// 封边编码
        /// </summary>
        public string prfid { get; set; }
        /// <summary>
        /// 封边厚度
        /// </summary>
        public float prfthk {  get; set; }

        /// <summary>
        /// The height sits next to the edge thickness and is a float, the same as the length and
        /// thickness.
        /// </summary>
        public float height { get; set; }

        /// <summary>
        /// 产品订单编号
        /// </summary>
        public string OrderId { get; set; }
    }
}
