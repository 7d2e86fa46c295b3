namespace Fentavan.DataCutritePartner.Entity.DataModel.RemnanSize
{
    /// <summary>
    /// 托板获取数据模型
    /// </summary>

    public class RemainPlateInfo
    {
        /// <summary>
        /// 余料型号键值
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 材料名称
        /// </summary>
        public string? MatName { get; set; }

        /// <summary>
        /// 录板长
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// 录板宽
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// 材料厚度
        /// </summary>
        public float Thick { get; set; }

        /// <summary>
        /// 录板可用面积
        /// </summary>
        public float Area { get; set; }

        /// <summary>
        /// Y偏移
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// 黑边
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// 录板备注
        /// </summary>
        public string? BlackInfoText { get; set; }

        /// <summary>
        /// 录板原订单
        /// </summary>
        public string? OriginalOrderName { get; set; }
    }
}
