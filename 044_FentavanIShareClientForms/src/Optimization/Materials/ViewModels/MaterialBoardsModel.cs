/*
 * Carries the same flattened material-plus-board fields as `MaterialBoardViewModel`, with the same
 * int, double and string types and no validation attributes. It adds the small storage bin code
 * and a second reorder quantity typed as int, alongside the string-typed `BoardsReorderQuantity`.
 * Both reorder fields exist side by side, and nothing here keeps them in step; whoever fills the
 * object decides which one is set. No constructor is declared, so strings start null and numbers
 * start at zero.
 */
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;


namespace Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels
{
    public class MaterialBoardsModel
    {
        //材料信息
        //材料编码
        public string MaterialsCode { get; set; }
        //材料描述
        public string MaterialsDescription { get; set; }
        //材料厚度
        public double MaterialsThickness { get; set; }
        /// <summary>
        /// The grain is stored as a plain int rather than the grain enum used by the validated view
        /// models.
        /// </summary>
        public int MaterialsGrain { get; set; }
        /// <summary>
        /// The book height is an int here, the same type as in `MaterialViewModel`.
        /// </summary>
        public int MaterialsBookHeight { get; set; }
        //材料参数名称
        public string MaterialsParametersName { get; set; }
        //材料图片文件名
        public string MaterialsPictureFileName { get; set; }
        //材料类型
        public int MaterialsType { get; set; }

        //材料密度
        public double MaterialsDensity { get; set; }

        //获取板材信息
        //板材编码
        public string BoardsCode { get; set; }
        //板材材料编码
        public string BoardsMaterialCode { get; set; }
        //板材长度
        public double BoardsLength { get; set; }
        //板材宽度
        public double BoardsWidth { get; set; }
        //板材信息
        public string BoardsInformation { get; set; }

        //库存数量
        public int BoardsStockQuantity { get; set; }
        //订单数量
        public int BoardsOrderQuantity { get; set; }
        //产能分配
        public int BoardsAllocationQuantity { get; set; }
        //板材价格
        public double BoardsCost { get; set; }
        //板材库存上限
        public int BoardsLimit { get; set; }
        //板材库存下限
        public int BoardsMinimumQuantity { get; set; }
        //板材存储相关字段
        /// <summary>
        /// 存储位置
        /// </summary>
        public string BoardsBin { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public string BoardsSupplier { get; set; }
        /// <summary>
        /// 板材成本计算方法
        /// </summary>
        public int BoardsCostMethod { get; set; }
        /// <summary>
        /// 板材参数名称
        /// </summary>
        public string BoardsParametersName { get; set; }
        /// <summary>
        /// 订购数量
        /// </summary>
        public string BoardsReorderQuantity { get; set; }
        /// <summary>
        /// 板材类型
        /// </summary>
        public int BoardsType { get; set; }
        /// <summary>
        /// 板材纹理
        /// </summary>
        public int BoardsGrain { get; set; }

        //板材小库位
        public string BinCode { get; set; }

        //订购数量
        public int BoardsReorderQuantity2 { get; set; }


    }
}
