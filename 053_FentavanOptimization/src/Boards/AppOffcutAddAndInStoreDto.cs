namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// Input for registering an offcut from the app and putting it in store in a single step.
    /// </summary>
    public class AppOffcutAddAndInStoreDto
    {
        /// <summary>
        /// 板件编号
        /// </summary>
        public string BoardCode { get; set; }
        /// <summary>
        /// 板件材料编号
        /// </summary>
        public string BoardsMaterialCode { get; set; }

        /// <summary>
        /// 板件长
        /// </summary>
        public decimal BoardsLength { get; set; }
        /// <summary>
        /// 板件宽
        /// </summary>
        public decimal BoardsWidth { get; set; }

        /// <summary>
        /// 板件库存数量
        /// </summary>
        public int BoardsStockQuantity { get; set; }

        /// <summary>
        /// 板件价格
        /// </summary>
        public decimal BoardsCost { get; set; }

        /// <summary>
        /// 板件纹理方向
        /// </summary>
        public BoardsGrainType BoardsGrain { get; set; }

        /// <summary>
        /// 料架编码
        /// </summary>
        public string BinCode { get; set; }

        /// <summary>
        /// F列编码
        /// </summary>
        public string FCode { get; set; }
        /// <summary>
        /// F列名称
        /// </summary>
        public string FName { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WGCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WGName { get; set; }

        /// <summary>
        /// 自动入库直接入库  true 入库   false 入库申请
        /// </summary>
        public bool IsAutoInStore { get; set; } = true;
    }
}
