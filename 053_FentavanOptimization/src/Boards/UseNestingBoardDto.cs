namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// Board row for nesting or plate optimization; sizes and quantity are decimal.
    /// </summary>
    public class UseNestingBoardDto
    {
        /// <summary>
        /// 材质编码
        /// </summary>
        public string MaterialsCode { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public decimal MaterialsThickness { get; set; }

        /// <summary>
        /// 板材Id
        /// </summary>
        public string BoardId { get; set; }

        /// <summary>
        /// 板材编码
        /// </summary>
        public string BoardsCode { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public decimal BoardsLength { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public decimal BoardsWidth { get; set; }

        /// <summary>
        /// 板材类型
        /// </summary>
        public int BoardsType { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal BoardsStockQuantity { get; set; }

        /// <summary>
        /// 木纹
        /// </summary>
        public int BoardsGrain { get; set; }

        /// <summary>
        /// 板材性能编码
        /// </summary>
        public string BoardsMaterialCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
