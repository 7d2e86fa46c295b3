namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 余料标签Dto
    /// </summary>
    public class OffCutTagDto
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
        /// 仓位编码
        /// </summary>
        public string BinCode { get; set; }
    }
}
