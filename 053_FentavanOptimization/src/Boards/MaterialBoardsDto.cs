namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// One flat row that joins a material (Materials fields) with one of its boards (Boards
    /// fields).
    /// </summary>
    public class MaterialBoardsDto
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string MaterialsCode { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string MaterialsDescription { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public double MaterialsThickness { get; set; }

        /// <summary>
        /// 木纹；0=无；1=横向；2=竖向；3=直纹
        /// </summary>
        public int MaterialsGrain { get; set; }

        /// <summary>
        /// 叠板高度
        /// </summary>
        public int MaterialsBookHeight { get; set; }

        /// <summary>
        /// 材料参数
        /// </summary>
        public string MaterialsParametersName { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public string MaterialsPictureFileName { get; set; }

        /// <summary>
        /// 材料类型；0=人造板；1=玻璃；2=纸箱
        /// </summary>
        public int MaterialsType { get; set; }

        /// <summary>
        /// 密度
        /// </summary>
        public double MaterialsDensity { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string BoardsCode { get; set; }

        /// <summary>
        /// 材料编码
        /// </summary>
        public string BoardsMaterialCode { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public double BoardsLength { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double BoardsWidth { get; set; }

        /// <summary>
        /// 板材信息
        /// </summary>
        public string BoardsInformation { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int BoardsStockQuantity { get; set; }

        /// <summary>
        /// 订货数量
        /// </summary>
        public int BoardsOrderQuantity { get; set; }

        /// <summary>
        /// 分配数量
        /// </summary>
        public int BoardsAllocationQuantity { get; set; }

        /// <summary>
        /// 成本
        /// </summary>
        public double BoardsCost { get; set; }

        /// <summary>
        /// 上限
        /// </summary>
        public int BoardsLimit { get; set; }

        /// <summary>
        /// 最低存量
        /// </summary>
        public int BoardsMinimumQuantity { get; set; }

        /// <summary>
        /// 货位
        /// </summary>
        public string BoardsBin { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public string BoardsSupplier { get; set; }

        /// <summary>
        /// 成本计算方式；0=移动加权平均；1=先进先出
        /// </summary>
        public int BoardsCostMethod { get; set; }

        /// <summary>
        /// 板材参数；数据范围：全部、参数1…
        /// </summary>
        public string BoardsParametersName { get; set; }

        /// <summary>
        /// 再订货数量
        /// </summary>
        public int BoardsReorderQuantity { get; set; }

        /// <summary>
        /// Board type and grain are plain ints with no listed codes in this DTO.
        /// </summary>
        public int BoardsType { get; set; }

        public int BoardsGrain { get; set; }

        /// <summary>
        /// 货位
        /// </summary>
        public string BinCode { get; set; }

        /// <summary>
        /// 所属工厂ID
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// 所属工厂
        /// </summary>
        public string FName { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public double BoardsPriority { get; set; }
    }
}
