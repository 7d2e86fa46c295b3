namespace Fentavan.DataCutritePartner.Entity.DataModel.RemnantMaterial.RemnanSize
{
    /// <summary>
    /// 余料仓库实体类
    /// </summary>
    public class RemainDepositoryInfo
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
        /// 录板厚
        /// </summary>
        public float Thick { get; set; }

        /// <summary>
        /// 录板面积
        /// </summary>
        public float Area { get; set; }

        /// <summary>
        /// 录板原订单
        /// </summary>
        public string? OriginalOrderName { get; set; }

        /// <summary>
        /// 录板数量
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 录板位图信息
        /// </summary>
        public byte[]? PlateBitmap { get; set; }
    }
}
