/*
 * Flattens one material and one board into a single row with no validation attributes. It stores
 * every enum as a plain int. The sizes, cost, thickness and density are doubles, and the
 * quantities are ints rather than the decimals used in `BoardViewModel`. The reorder quantity is a
 * string here, whereas the board view model uses a nullable int. The class has no constructor, so
 * every string starts null.
 */
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;


namespace Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels
{
    public class MaterialBoardViewModel
    {
        //材料信息
        //材料编码
        public string MaterialsCode { get; set; }
        public string MaterialsDescription { get; set; }
        /// <summary>
        /// Thickness is a double here but a decimal in `MaterialViewModel`, so copying between them
        /// needs an explicit conversion.
        /// </summary>
        public double MaterialsThickness { get; set; }
        public int MaterialsGrain { get; set; }
        public int MaterialsBookHeight { get; set; }
        public string MaterialsParametersName { get; set; }
        public string MaterialsPictureFileName { get; set; }
        public int MaterialsType { get; set; }
        public double MaterialsDensity { get; set; }

        //获取板材信息
        public string BoardsCode { get; set; }
        //板材材料编码
        public string BoardsMaterialCode { get; set; }
        /// <summary>
        /// The length and width are doubles, unlike `BoardViewModel`'s decimals, which are
        /// range-checked there but not here.
        /// </summary>
        public double BoardsLength { get; set; }
        public double BoardsWidth { get; set; }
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
        /// Like every string in this class, the supplier stays null unless it is set; nothing
        /// limits its length.
        /// </summary>
        public string BoardsSupplier { get; set; }
        /// <summary>
        /// 板材成本计算方法
        /// </summary>
        public int BoardsCostMethod { get; set; }

       
        //板材参数名称
        public string BoardsParametersName { get; set; }
        /// <summary>
        /// 订购数量
        /// </summary>
        public string BoardsReorderQuantity { get; set; }
        //板材类型
        public int BoardsType { get; set; }

        /// <summary>
        /// The board grain holds the enum's underlying int value rather than the enum itself.
        /// </summary>
        public int BoardsGrain { get; set; }

    }
}
